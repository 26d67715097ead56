/*
 * Keeps one table keyed by ProjectorCommand that gives each setting a ParameterInfo: menu
 * category, the command it describes, value type, label, integer range, optional default and
 * access flags. The table is built on the first read of Parameters and kept in a shared static
 * field. The query methods walk that table through Parameters. Queries filter by category or by
 * required
 * flags. The projector overloads also drop 3D-only settings on 2D units and keep only the lamp
 * settings that fit the unit's lamp count. GetParameterValues and GetCommandValues give the text
 * tokens for enumerated settings.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan9303D
{
    using System;
    using System.Collections.Generic;
    using DRATEREX.Projector.Warp;

    /// <summary>
    /// Projector parameter information
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Shared table for every static query. It stays null until the Parameters getter first
        /// runs, and only that getter assigns it. The query methods below read the table through the
        /// getter.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary on every call; the Parameters getter is the only caller and
        /// caches the result. A key need not equal the command stored in its entry. Input, Input2D
        /// and Input3D all store ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode both store
        /// LampMode. One command can therefore be described with a different value type and range
        /// per key: Input2D runs 0..8 and Input3D 0..11, while Lamp2Mode runs 0..3 and Lamp4Mode
        /// 0..17.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The indexer initializer assigns through the dictionary setter, so a repeated key
            // silently replaces the earlier entry instead of throwing as Add would. Entries take
            // one of three shapes. Some have only label and flags, with no range (strings,
            // counters, most booleans). Some have a minimum and maximum, such as Brightness
            // -50..50. The rest add a trailing default inside the range, such as PipVPosition
            // 0..100 with 50, LampPower 60..100 with 100, and HSize 50..5000 with 1000. For an
            // enum-typed setting the range spans the enum's values.
            var p = new Dictionary<ProjectorCommand, ParameterInfo>
            {
                [ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid),

                #region Main menu commands

                [ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof (string), "Discovery", ParameterFlags.Read),

                [ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof (ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite),

                [ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof (Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof (Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof (Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof (TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof (ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof (ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof (bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof (DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof (DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof (DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof (Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof (int), "Brightness", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof (int), "Contrast", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof (int), "Saturation", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof (int), "Hue", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof (BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof (Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof (Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof (bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof (int), "Red gain", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof (int), "Red lift", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof (bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof (int), "Blue gain", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof (int), "Blue lift", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof (bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof (int), "Green gain", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof (int), "Green lift", -50, 50, ParameterFlags.ReadWrite),

                [ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof (int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
                [ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof (int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),

                [ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof (AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite),
                [ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof (Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite),
                [ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof (int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof (int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof (int), "Sharpness", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof (LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite),
                [ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof (ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite),
                [ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof (MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite),
                [ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof (bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof (RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite),

                [ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof (bool), "Enables 3D", ParameterFlags.ReadWrite),
                [ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof (Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite),
                [ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof (FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite),
                [ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof (DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof (Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof (int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.SynchPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof (SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof (PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof (PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof (PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof (PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof (int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof (int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof (int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite),
                [ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof (int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite),

                [ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read),
                [ProjectorCommand.Lamp2Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read),
                [ProjectorCommand.Lamp3Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read),
                [ProjectorCommand.Lamp4Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read),
                [ProjectorCommand.CompensationMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof (CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.Compensation] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof (int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.Conditioning] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof (bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof (int), "Lamp1 hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof (int), "Lamp1 strikes", ParameterFlags.Read),
                [ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof (int), "Lamp2 hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp2Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof (int), "Lamp2 strikes", ParameterFlags.Read),
                [ProjectorCommand.Lamp3Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof (int), "Lamp3 hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp3Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof (int), "Lamp3 strikes", ParameterFlags.Read),
                [ProjectorCommand.Lamp4Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof (int), "Lamp4 hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp4Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof (int), "Lamp4 strikes", ParameterFlags.Read),
                [ProjectorCommand.Lamp2Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof (Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting), 
                [ProjectorCommand.Lamp4Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof (Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof (int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof (float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof (float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof (float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof (int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof (int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof (int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof (int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof (int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof (int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof (int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof (int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof (int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof (int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof (int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof (bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof (WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof (bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof (EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof (int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write),

                [ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof (int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof (int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof (int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof (int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof (int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof (int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof (int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof (int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof (int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof (int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof (int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof (int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof (int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof (int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof (int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof (int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof (int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof (int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof (int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof (int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof (int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof (bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof (bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof (bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                #endregion

                #region Advanced menu commands

                [ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof (int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof (bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof (int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof (int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof (int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof (int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof (bool), "Enable", ParameterFlags.ReadWrite),
                [ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof (SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof (bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
                [ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof (int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
                [ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof (int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),

                [ProjectorCommand.BlankingEnable] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof (bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof (int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof (int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof (int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof (int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof (string), "Control IP", ParameterFlags.ReadWrite),
                [ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof (string), "Control Subnet", ParameterFlags.ReadWrite),
                [ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof (bool), "Control DHCP", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof (string), "Lan IP", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof (string), "Lan Subnet", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof (bool), "Lan DHCP", ParameterFlags.ReadWrite),

                [ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof (int), "DMD temperature", ParameterFlags.Read),
                [ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof (int), "Inlet temperature", ParameterFlags.Read),

                [ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof (SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof (Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof (Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof (int), "IR Address", 0, 255, ParameterFlags.ReadWrite),
                [ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof (VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof (FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof (string), "Model name", ParameterFlags.Read),
                [ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof (string), "Lens version", ParameterFlags.Read),
                [ProjectorCommand.Lamp4Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof (string), "Lamp4 serial no", ParameterFlags.Read),
                [ProjectorCommand.Lamp3Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof (string), "Lamp3 serial no", ParameterFlags.Read),
                [ProjectorCommand.Lamp2Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof (string), "Lamp2 serial no", ParameterFlags.Read),
                [ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof (int), "Board ID", ParameterFlags.Read),
                [ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof (int), "3D board ID", ParameterFlags.Read),
                [ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof (string), "Formatter seq version", ParameterFlags.Read),
                [ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof (string), "Serial number", ParameterFlags.Read),
                [ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof (string), "Software version", ParameterFlags.Read),
                [ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof (string), "Factory ROM version", ParameterFlags.Read),
                [ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof (string), "Firmware version", ParameterFlags.Read),
                [ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof (string), "3D firmware version", ParameterFlags.Read),
                [ProjectorCommand.Lamp1Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof (string), "Lamp1 serial no", ParameterFlags.Read),

                #endregion
            };

            // In the returned table the advanced-menu entries reuse the EdgeBlend and SizePosition
            // categories, so one category query returns main and advanced entries together. The
            // right and bottom BLUR offsets (X2, X4, Y2, Y4) run -100..0, mirroring 0..100 for
            // their left and top partners. FrameMultiplier3D starts at 1, not 0. EdgeBlendReset is
            // write-only with range 1..7. The Lamps category also holds the lamp status,
            // compensation and conditioning entries.
            return p;
        }

        #region Public Methods
        /// <summary>
        /// Returns the text tokens for an enumerated setting as a new array on each call, so a
        /// caller may change it without affecting later calls. Each token count equals the size of
        /// the setting's table range: TestPattern spans 0..13 with 14 tokens, Format3D 0..4 with 5,
        /// and FormatterPattern 0..21 with 22. Every two-token setting spans 0..1. Any other
        /// command yields null, including enum-typed ones such as Gamma or AspectRatio, so callers
        /// must test for null.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Matches on the exact key, so ProjectorCommand.Input, Input2D and Input3D all fall
            // through to null.
            switch (parameter)
            {
                // Fourteen tokens for range 0..13: greyvbars sits at index 0 and convergence at
                // index 13.
                case ProjectorCommand.TestPattern:
                    return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five tokens for Format3D's range 0..4; auto comes first, at index 0.
                case ProjectorCommand.Format3D:
                    return new[] { "auto", "seq", "fpack", "tab", "sbs" };
                // Twenty-two tokens for range 0..21; the last one, off, sits at index 21.
                case ProjectorCommand.FormatterPattern:
                    return new[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                // Two tokens for Dominance3D's range 0..1.
                case ProjectorCommand.Dominance3D:
                    return new[] { "left", "right" };
                // Two tokens for SynchPolarity3D's range 0..1, pos before neg.
                case ProjectorCommand.SynchPolarity3D:
                    return new[] { "pos", "neg" };
                // Two tokens for SizePosScope's range 0..1, global before modal.
                case ProjectorCommand.SizePosScope:
                    return new[] { "global", "modal" };
                // Two tokens for CompensationMode's range 0..1, auto before manual.
                case ProjectorCommand.CompensationMode:
                    return new[] { "auto", "manual" };
                // The table gives VerticalMode range 0..1 with default 0, which is the first token
                // here, vertical.
                case ProjectorCommand.VerticalMode:
                    return new[] { "vertical", "normal" };
                // The table gives WarpInput range 0..1 with default 0, which is the first token
                // here, main.
                case ProjectorCommand.WarpInput:
                    return new[] { "main", "sub" };
            }
            // Reached for every numeric, boolean, string and unlisted enum setting alike.
            return null;
        }
        #endregion

        /// <summary>
        /// Lists the keys whose entry has the given category, in the dictionary's enumeration
        /// order. It applies no 3D or lamp-count filter. A Lamps query therefore returns all four
        /// lamps' hours, starts and status, plus both lamp-mode entries, whatever unit is attached.
        /// A category with no entries gives an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list per call, so callers may change it without touching the table.
            var list = new List<ProjectorCommand>();

            // Walks the table through the Parameters getter, which fills it on first read.
            foreach (var kvp in Parameters)
            {
                // Returns the key, not the entry's stored command, so Input2D comes back as
                // Input2D even though its entry holds Input.
                if (kvp.Value.Category == category) list.Add(kvp.Key);
            }
            // The list is empty rather than null when nothing matches.
            return list;
        }

        /// <summary>
        /// Returns every key whose flags contain all the requested bits. Extra bits on an entry
        /// never exclude it. A request for Read returns Gamma (Read | Write | GlobalSetting) and
        /// Lamp1Hours (Read). A request for Read | Write keeps Gamma but drops Lamp1Hours, because
        /// Read &amp; (Read | Write) is Read, not Read | Write. Passing zero flags matches every
        /// entry, since any value &amp; 0 equals 0.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // A new list per call, independent of the table.
            var list = new List<ProjectorCommand>();

            foreach (var kvp in Parameters)
            {
                // A subset test on the flag bits, not an any-bit test: every requested bit must be
                // set on the entry.
                if ((kvp.Value.Flags & flags) == flags) list.Add(kvp.Key);
            }
            // Empty, not null, when no entry carries all the requested bits.
            return list;
        }

        /// <summary>
        /// Applies the same subset flag test as the overload above, then two projector filters. The
        /// 3D check runs first, so a 3D-only setting is dropped on a 2D unit before its category is
        /// examined. Entries in the Lamps category are kept only for a lamp count of 1, 2 or 4 that
        /// the matching predicate lists; any other count drops every Lamps entry. Other categories
        /// pass unchanged. A null projector throws as soon as one entry passes the flag test.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // The result holds keys, in dictionary enumeration order, in a new list.
            var list = new List<ProjectorCommand>();

            foreach (var kvp in Parameters)
            {
                // The predicates test the key, not the stored command. Is3DParameter matches
                // Input3D but not Input, although both entries hold ProjectorCommand.Input.
                var parameter = kvp.Key;

                // Same subset rule as GetParameters(ParameterFlags): the entry must carry every
                // requested bit.
                if ((kvp.Value.Flags & flags) != flags) continue;

                // Of the three input entries Input3D and the plain Input row, typed Input3D, are
                // removed here, so a 2D unit gets only Input2D (0..8).
                if (!projector.Is3DProjector && (Is3DParameter(parameter) || parameter == ProjectorCommand.Input)) continue;

                // The lamp serials live in the Information category, so they never reach this
                // branch and are returned for every lamp count. For LampCount 2 this keeps
                // Lamp2Mode, LampPower and the lamp 1 and 2 hours, starts and status. It drops
                // Lamp4Mode, the lamp 3 and 4 counters, CompensationMode, Compensation and
                // Conditioning, because no predicate lists them.
                if (kvp.Value.Category == CommandCategory.Lamps)
                {
                    // A single-lamp unit keeps only LampPower, Lamp1Hours, Lamp1Starts and
                    // Lamp1Status from this category; no lamp-mode entry is offered.
                    if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                    {
                        // Keys are added in the same pass as they are tested, so the output order
                        // follows the table's enumeration order.
                        list.Add(kvp.Key);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                    {
                        // A dual-lamp unit gets Lamp2Mode, with range 0..3, as its mode entry.
                        list.Add(kvp.Key);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                    {
                        // A quad-lamp unit gets Lamp4Mode, with range 0..17, and all four lamps'
                        // hours and starts.
                        list.Add(kvp.Key);
                    }
                }
                else
                {
                    // Every non-lamp category that passed the flag and 3D tests is kept without
                    // further checks.
                    list.Add(kvp.Key);
                }
            }
            // Empty, not null, when nothing survives the filters.
            return list;
        }

        /// <summary>
        /// Applies the same steps as GetParameters(Projector, ParameterFlags) but collects the
        /// entries instead of the keys. A change to one method's filters must be made in the other
        /// for both to describe the same set. Input, Input2D and Input3D all hold
        /// ProjectorCommand.Input, so a 3D unit gets three entries for that command and a 2D unit
        /// gets one.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // A new list per call; its items are the values stored in the table.
            var list = new List<ParameterInfo>();

            foreach (var kvp in Parameters)
            {
                var parameter = kvp.Key;

                // Every requested flag bit must be present on the entry.
                if ((kvp.Value.Flags & flags) != flags) continue;

                // Uses the key, so the Input3D and Input entries are dropped on a 2D unit while the
                // Input2D entry remains.
                if (!projector.Is3DProjector && (Is3DParameter(parameter) || parameter == ProjectorCommand.Input)) continue;

                // A lamp count other than 1, 2 or 4 drops every entry of this category. Entries
                // outside it, such as the lamp serials in Information, are kept regardless of lamp
                // count.
                if (kvp.Value.Category == CommandCategory.Lamps)
                {
                    if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                    {
                        list.Add(kvp.Value);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                    {
                        list.Add(kvp.Value);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                    {
                        list.Add(kvp.Value);
                    }
                }
                else
                {
                    // Non-lamp entries reach here once they have passed the flag and 3D tests.
                    list.Add(kvp.Value);
                }
            }
            // Empty, not null, when no entry survives.
            return list;
        }

        /// <summary>
        /// Returns every entry in the given category with no flag, 3D or lamp filtering, so both
        /// lamp-mode entries and all lamp counters appear under Lamps. The array is copied from a
        /// local list, so callers get a new array on each call; it is empty, not null, for a
        /// category with no entries.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            var list = new List<ParameterInfo>();

            foreach (var kvp in Parameters)
            {
                if (kvp.Value.Category == category) list.Add(kvp.Value);
            }

            // ToArray gives the caller an array of the same length and order as the list.
            return list.ToArray();
        }

        /// <summary>
        /// Gives the same tokens as GetParameterValues for the same nine commands, as a new array
        /// on each call, and null for every other command. A token or order change must be made in
        /// both methods, and must keep each count equal to the size of the table range.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Matches only on the exact command given.
            switch (command)
            {
                // Fourteen tokens, matching TestPattern's range 0..13.
                case ProjectorCommand.TestPattern:
                    return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five tokens, matching Format3D's range 0..4.
                case ProjectorCommand.Format3D:
                    return new[] { "auto", "seq", "fpack", "tab", "sbs" };
                // Twenty-two tokens, matching FormatterPattern's range 0..21.
                case ProjectorCommand.FormatterPattern:
                    return new[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                // Two tokens for Dominance3D, range 0..1.
                case ProjectorCommand.Dominance3D:
                    return new[] { "left", "right" };
                // Two tokens for SynchPolarity3D, range 0..1.
                case ProjectorCommand.SynchPolarity3D:
                    return new[] { "pos", "neg" };
                // Two tokens for SizePosScope, range 0..1.
                case ProjectorCommand.SizePosScope:
                    return new[] { "global", "modal" };
                // Two tokens for CompensationMode, range 0..1.
                case ProjectorCommand.CompensationMode:
                    return new[] { "auto", "manual" };
                // The default 0 in the table selects the first token, vertical.
                case ProjectorCommand.VerticalMode:
                    return new[] { "vertical", "normal" };
                // The default 0 in the table selects the first token, main.
                case ProjectorCommand.WarpInput:
                    return new[] { "main", "sub" };
            }
            // Null for every command not listed above.
            return null;
        }

        #region Support Functions
        /// <summary>
        /// Covers every key in the Settings3D category plus Input3D and the two 3D information
        /// entries, BoardID3D and FirmwareVersion3D. The projector overloads use it to hide these
        /// on units where Is3DProjector is false. A new 3D-only entry must be added here, or it
        /// will be shown on 2D units too.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Tests the key exactly; Input and Input2D are not treated as 3D.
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
                    // All ten listed keys share this single true result.
                    return true;
            }
            // Every other key, including unknown ones, counts as available on 2D units.
            return false;
        }

        /// <summary>
        /// Lists the settings shown for a one-lamp unit. The projector overloads consult it only
        /// for Lamps-category entries. Lamp1Serial is listed here but sits in Information, so those
        /// overloads never check it through this method.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // LampPower appears in all three lamp predicates, so every 1-, 2- or 4-lamp unit
                // gets it.
                case ProjectorCommand.LampPower: 
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    // Five keys, only lamp 1's counters, status and serial besides power.
                    return true;
            }
            // Every other key, including the lamp-mode entries, is not treated as
            // a single-lamp setting.
            return false;
        }

        /// <summary>
        /// Lists the settings shown for a two-lamp unit: lamps 1 and 2 plus LampPower and
        /// Lamp2Mode.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp2Mode, not Lamp4Mode, so a dual-lamp unit gets the 0..3 mode range.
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
            // Lamp 3 and 4 keys and the compensation entries all return
            // false here.
            return false;
        }

        /// <summary>
        /// Lists the settings shown for a four-lamp unit: all four lamps' hours, starts and
        /// serials, plus LampPower and Lamp4Mode.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp4Mode carries the wider 0..17 mode range.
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
            // Keys absent from the list, including the compensation entries,
            // return false.
            return false;
        }

        /// <summary>
        /// A hand-kept list that is separate from the table's flags. It names exactly the entries
        /// declared with ParameterFlags.Read alone: lamp counters, serials, versions, board IDs,
        /// temperatures, lamp statuses and DiscoveryStatus. A new read-only setting needs both a
        /// table entry and a case here. EdgeBlendReset, which is write-only, and every other key
        /// return false.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp hour and start counters are read-only in the table, so they are listed
                // here.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                // The version, board and model identifiers follow, all declared Read in the table.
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
                // Both temperatures are read-only in the Diagnostics category.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus has category None but is still read-only.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }
            // Any key not listed, including writable and write-only settings, returns false.
            return false;
        }
        #endregion

        /// <summary>
        /// Builds the table on first read and returns the same dictionary on every later read.
        /// Callers get the live dictionary itself, so adding, replacing or removing through it
        /// changes what every query method sees. This first read is also what fills _parameters.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built only while the field is still null. Because the field is set
                // here and nowhere else, CreateParameterTable runs once per process on a single
                // thread.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                // The same instance is returned on every read after the first.
                return _parameters;
            }
        }
    }
}
