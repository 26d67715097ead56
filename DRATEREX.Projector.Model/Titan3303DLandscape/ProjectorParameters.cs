/*
 * Holds one static table describing every readable or settable parameter of this projector model,
 * keyed by command, plus queries over that table. The table is built on the first read of
 * Parameters, and the query methods scan that same dictionary through Parameters. The
 * projector-aware queries apply
 * three tests in order: the entry must hold every requested flag, 3D-only keys are dropped for
 * projectors without 3D, and Lamps-group keys pass only if they are in the set for the projector's
 * lamp count. Separate switches supply allowed text values and a fixed read-only list.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
    /// <summary>
    /// Every member is static, so one table is shared by all projectors of this model in the
    /// process. Per-projector differences come only from the Projector passed into the filtering
    /// overloads.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing store for Parameters. It stays null until that getter assigns it, and the query
        /// methods below enumerate it through the property.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        #region Parameter Tables

        /// <summary>
        /// Builds a new dictionary from a fixed list of entries in three shapes. The first has
        /// group, command, value type, label and flags, for values with no range such as strings,
        /// counters and some booleans. The second adds a minimum and maximum. The third adds one
        /// more number, which in every entry here lies inside the range: PipVPosition 50 within
        /// 0..100, LampPower 100 within 60..100, HSize 1000 within 50..5000. Boolean entries appear
        /// both with and without a 0..1 range. FrameMultiplier3D is the only enum-typed range that
        /// starts at 1.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The collection initializer calls Add for each pair, so a key listed twice makes this
            // throw ArgumentException the first time Parameters is read. The key and the command
            // stored in an entry usually match, but not always. The Input, Input2D and Input3D
            // keys all store ProjectorCommand.Input, with ranges 0..11, 0..8 and 0..11. Lamp2Mode
            // and Lamp4Mode both store ProjectorCommand.LampMode, with ranges 0..3 and 0..17. The
            // filters test the key, so Input3D and Input are dropped for 2D projectors while
            // Input2D stays. Likewise only one of the two mode keys passes a given lamp count.
            var parameters = new Dictionary<ProjectorCommand, ParameterInfo>()
            {
                { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },
                // discovery
                { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },
                // register keys
                { ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },
                // input
                { ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // input configuration
                { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // image
                { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(Int32), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(Int32), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(Int32), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(Int32), "Hue", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // color
                { ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(Boolean), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(Int32), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(Int32), "Red lift", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(Boolean), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(Int32), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(Int32), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(Boolean), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(Int32), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(Int32), "Green lift", -50, 50, ParameterFlags.ReadWrite) },
                // size and position
                { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(Int32), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(Int32), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                // geometry
                { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(Int32), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // video filters
                { ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(Int32), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(Int32), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(Boolean), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },
                // 3D setting
                { ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(Boolean), "Enables 3D", ParameterFlags.ReadWrite) },
                { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(Int32), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // PIP (Picture-in-Picture)
                { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(Int32), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(Int32), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // VGA
                { ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(Int32), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(Int32), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },
                // lamps (common to both projectors)
                { ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(Int32), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(Boolean), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
                // lamps (titan2303)
                { ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(Int32), "Lamp1 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(Int32), "Lamp1 strikes", ParameterFlags.Read) },
                // lamps (titan3303)
                { ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(Int32), "Lamp2 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(Int32), "Lamp2 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(Int32), "Lamp3 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(Int32), "Lamp3 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(Int32), "Lamp4 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(Int32), "Lamp4 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(Int32), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // color processing
                { ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(Single[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(Single[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(Single[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // geometry warp
                { ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(Int32), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(Int32), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(Int32), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(Int32), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(Int32), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(Int32), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(Int32), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(Int32), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(Int32), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(Int32), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(Int32), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(Boolean), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(Boolean), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // edge blending
                { ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(Int32), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },
                // Black Level Uniformity
                { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(Int32), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(Int32), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(Int32), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(Int32), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(Int32), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(Int32), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(Int32), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(Int32), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(Int32), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // Black Level Uniformity Ramp
                { ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(Int32), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(Int32), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(Int32), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(Int32), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(Int32), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(Int32), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(Int32), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(Int32), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // blanking area
                { ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(Int32), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(Int32), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(Int32), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(Int32), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // projector status
                { ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(Boolean), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(Boolean), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(Boolean), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(Int32), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(Boolean), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(Int32), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(Int32), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(Int32), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(Int32), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(Boolean), "Enable", ParameterFlags.ReadWrite) },
                { ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(Boolean), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(Int32), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(Int32), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(Boolean), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(Int32), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(Int32), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(Int32), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(Int32), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(String), "Control IP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(String), "Control Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(Boolean), "Control DHCP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(String), "Lan IP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(String), "Lan Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(Boolean), "Lan DHCP", ParameterFlags.ReadWrite) },
                // temperature
                { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(Int32), "DMD temperature", ParameterFlags.Read) },
                { ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(Int32), "Inlet temperature", ParameterFlags.Read) },
                // setup
                { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(Int32), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                // information (common to both projectors)
                { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(String), "Model name", ParameterFlags.Read) },
                { ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(String), "Lens version", ParameterFlags.Read) },
                // information (common to both projectors)
                { ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(String), "Lamp4 serial no", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(String), "Lamp3 serial no", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(String), "Lamp2 serial no", ParameterFlags.Read) },
                // information (titan3303)
                { ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(Int32), "Board ID", ParameterFlags.Read) },
                { ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(Int32), "3D board ID", ParameterFlags.Read) },
                { ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(String), "Formatter seq version", ParameterFlags.Read) },
                { ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(String), "Serial number", ParameterFlags.Read) },
                { ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(String), "Software version", ParameterFlags.Read) },
                { ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(String), "Factory ROM version", ParameterFlags.Read) },
                { ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(String), "Firmware version", ParameterFlags.Read) },
                { ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(String), "3D firmware version", ParameterFlags.Read) },
                // information (titan2303)
                { ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(String), "Lamp1 serial no", ParameterFlags.Read) }
            };

            // The section comments inside the list are headings only; lookups group by the
            // category stored in each entry. SCurvePower, Segmentation and the four Array entries
            // sit under the status heading but belong to EdgeBlend. WarpOverlay, WarpInput and
            // WarpFreeze belong to WarpSlot rather than Warp. The lamp serials belong to
            // Information, which keeps them out of the lamp-count test.
            return parameters;
        }

        #endregion

        #region Public properties
        /// <summary>
        /// Returns the live shared dictionary, not a copy. An entry added, removed or replaced
        /// through it changes what every later lookup and filter in this class sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Null only before the first read; once built, the same instance is returned on
                // every later read.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the fixed text values a command accepts, as a new array on every call, so
        /// callers may change it freely. Only nine commands have lists. Every other command yields
        /// null, including enum-typed ones such as Gamma, Input or LampMode, so callers must handle
        /// null. Each list has exactly as many items as the table's range spans for that key.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // The lists here are identical to those in GetCommandValues, so a change to one switch
            // needs the same change in the other.
            switch (parameter)
            {
                // Fourteen names, one for each value in the TestPattern range 0..13.
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five names for the Format3D range 0..4.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                // Twenty-two names split over three lines, matching the FormatterPattern range
                // 0..21. A name added here needs the table's maximum raised by one.
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
                            "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan",
                            "native_yellow", "off" };
                // Two names for the Dominance3D range 0..1.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                // Two names for the SynchPolarity3D range 0..1.
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };
                // Two names for the SizePosScope range 0..1.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                // Two names for the CompensationMode range 0..1. The numeric Compensation entry
                // has no list and falls to the default.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                // The VerticalMode entry spans 0..1 with an extra value of 0, so these two names
                // cover its whole range.
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                // WarpInput likewise spans 0..1 with an extra value of 0.
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
                // Any command without a list lands here, such as Gamut or AspectRatio, and so does
                // any command absent from the table.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the keys whose entry has exactly this category, by a full scan of the table. An
        /// empty list, never null, comes back when no entry has that category. No flag, 3D or lamp
        /// filtering is applied.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list on every call, so the caller owns it.
            List<ProjectorCommand> cmdlist = new List<ProjectorCommand>();

            // retrieve the parameters for the specified category
            foreach (var paraminfo in Parameters)
            {
                // Exact equality with no sub-group relationship, so EdgeBlend does not pull in the
                // EdgeBlendBLU, EdgeBlendBLUR or EdgeBlendWidth entries.
                if (paraminfo.Value.Category == category)
                    cmdlist.Add(paraminfo.Key);
            }
            // Items come in the dictionary's enumeration order.
            return cmdlist;
        }

        /// <summary>
        /// Returns the keys whose entry holds every requested flag; extra flags on an entry do not
        /// exclude it. No projector is consulted, so 3D keys and every lamp-count variant are
        /// included.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> cmdlist = new List<ProjectorCommand>();

            // retrieve the parameters with the specified flags
            foreach (var paraminfo in Parameters)
            {
                // The mask keeps only the requested bits, then compares them with the request.
                // Asking for Read | GlobalSetting keeps Gamma (Read | Write | GlobalSetting). It
                // drops Lamp1Hours, which has Read alone, and VPosition, whose extra bit is
                // ModalSetting. A request with no bits matches every entry, since any value masked
                // with zero equals zero.
                if ((paraminfo.Value.Flags & flags) == flags)
                    cmdlist.Add(paraminfo.Key);
            }
            return cmdlist;
        }

        /// <summary>
        /// Returns the keys a given projector should use. First comes the flag test of the overload
        /// above, then 3D keys are removed when Is3DProjector is false. Then, for Lamps-group
        /// entries only, a key must be in the single, dual or quad set chosen by LampCount. Entries
        /// outside the Lamps group skip the lamp test, so lamp serials are returned whatever the
        /// lamp count.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // A new list on every call; callers may sort or trim it.
            List<ProjectorCommand> cmdlist = new List<ProjectorCommand>();

            // retrieve the parameters with the specified flags
            foreach (var paraminfo in Parameters)
            {
                // The filters test the dictionary key, not the command stored in the entry. That
                // is why Input3D and the plain Input row, typed Input3D, can be dropped while
                // Input2D, which stores the same command, stays.
                ProjectorCommand cmd = paraminfo.Key;

                // A flag mismatch skips the entry before the projector is consulted. The 3D test
                // that follows removes the keys listed in Is3DParameter and the plain Input key.
                if ((paraminfo.Value.Flags & flags) != flags)
                    continue;

                // don't retrieve the 3D parameters of 2D only projectors
                if (!projector.Is3DProjector && (Is3DParameter(cmd) || cmd == ProjectorCommand.Input))
                    continue;

                // verify it's a commmand that's valid for this model
                if (paraminfo.Value.Category == CommandCategory.Lamps)
                {
                    // LampCount picks exactly one set. With 2 lamps, Lamp2Hours and Lamp2Mode
                    // pass, but Lamp3Hours and Lamp4Mode do not. Any other count, such as 0 or 3,
                    // matches no branch and drops every Lamps entry. Lamps entries that are in
                    // none of the sets are never returned here: CompensationMode, Compensation and
                    // Conditioning.
                    if ((projector.LampCount == 1) && IsSingleLampParameter(cmd))
                        cmdlist.Add(paraminfo.Key);
                    else if ((projector.LampCount == 2) && IsDualLampParameter(cmd))
                        cmdlist.Add(paraminfo.Key);
                    else if ((projector.LampCount == 4) && IsQuadLampParameter(cmd))
                        cmdlist.Add(paraminfo.Key);
                }
                else
                {
                    // Every non-Lamps entry that passed the flag and 3D tests is kept.
                    cmdlist.Add(paraminfo.Key);
                }
            }
            return cmdlist;
        }

        /// <summary>
        /// Same three-stage filter as GetParameters(Projector, ParameterFlags), but it collects the
        /// ParameterInfo values instead of the keys. The two bodies must stay in step, or the key
        /// list and the info list for one projector will disagree. The values for the Input,
        /// Input2D and Input3D keys all report ProjectorCommand.Input as their command.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> infolist = new List<ParameterInfo>();

            // retrieve the parameters with the specified flags
            foreach (var paraminfo in Parameters)
            {
                // The key, not the entry's stored command, drives the 3D and lamp tests below.
                ProjectorCommand cmd = paraminfo.Key;

                // The entry must carry all requested flags; extra flags are allowed.
                if ((paraminfo.Value.Flags & flags) != flags)
                    continue;

                // don't retrieve the 3D parameters of 2D only projectors
                if (!projector.Is3DProjector && (Is3DParameter(cmd) || cmd == ProjectorCommand.Input))
                    continue;

                // verify it's a commmand that's valid for this model
                if (paraminfo.Value.Category == CommandCategory.Lamps)
                {
                    // Lamp selection is identical to the key-returning overload. For example, a
                    // four-lamp projector gets Lamp4Mode's info, with range 0..17, and never
                    // Lamp2Mode's, with range 0..3.
                    if ((projector.LampCount == 1) && IsSingleLampParameter(cmd))
                        infolist.Add(paraminfo.Value);
                    else if ((projector.LampCount == 2) && IsDualLampParameter(cmd))
                        infolist.Add(paraminfo.Value);
                    else if ((projector.LampCount == 4) && IsQuadLampParameter(cmd))
                        infolist.Add(paraminfo.Value);
                }
                else
                {
                    // Non-Lamps entries that passed the earlier tests are kept whole.
                    infolist.Add(paraminfo.Value);
                }
            }
            return infolist;
        }

        /// <summary>
        /// Array-returning counterpart of GetParameters(CommandCategory): the same exact-category
        /// scan, but it yields the entries themselves. It returns an empty array rather than null
        /// when nothing matches, and applies no flag, 3D or lamp filtering.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Matches are collected in a list first because their count is not known until the
            // scan ends.
            List<ParameterInfo> cmdlist = new List<ParameterInfo>();

            // retrieve the parameters for the specified category
            foreach (var paraminfo in Parameters)
            {
                // Exact equality, so asking for Warp does not return WarpOverlay, WarpInput and
                // WarpFreeze, which are filed under WarpSlot.
                if (paraminfo.Value.Category == category)
                    cmdlist.Add(paraminfo.Value);
            }
            // ToArray gives the caller a new array on each call.
            return cmdlist.ToArray();
        }

        /// <summary>
        /// Has the same nine lists and the same null default as GetParameterValues, and takes the
        /// same ProjectorCommand argument.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
                            "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan",
                            "native_yellow", "off" };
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
                // Null for every other command, as in GetParameterValues.
                default:
                    return null;
            }
        }

        //is 3d command
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Returns true for the ten keys that apply only to a 3D-capable projector; the
            // projector-aware filters drop these when Is3DProjector is false. Input3D is listed
            // but Input and Input2D are not; the filters drop the plain Input key themselves.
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
                    // The stacked case labels share this return. A new 3D key needs its own label
                    // here, or it will be offered to 2D projectors too.
                    return true;
            }
            // Every key not listed, including keys from other groups, counts as not 3D.
            return false;
        }

        // is a single lamp parameter
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // This is the set for one-lamp projectors: LampPower plus the Lamp1 hours, strikes and
            // serial. No lamp-mode key is in it, so a one-lamp projector is offered neither
            // Lamp2Mode nor Lamp4Mode. Lamp1Serial is grouped under Information, so the
            // projector-aware filters never apply this check to it.
            if (parameter == ProjectorCommand.LampPower ||
                parameter == ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp1Serial ||
                parameter == ProjectorCommand.Lamp1Status)
                return true;
            // Anything else, such as Lamp2Hours, is outside the one-lamp set.
            return false;
        }

        // is a dual lamp parameter
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // This is the set for two-lamp projectors. It holds everything in the one-lamp set
            // plus the Lamp2 hours, strikes and serial, and Lamp2Mode with its 0..3 range.
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    // All ten labels share this return; keys not listed fall through to false.
                    return true;
            }
            return false;
        }

        // is a quad lamp parameter
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // This is the set for four-lamp projectors: hours, strikes and serial for lamps 1 to
            // 4, LampPower, and Lamp4Mode (range 0..17) in place of Lamp2Mode. As a result, the
            // two mode entries, which both store ProjectorCommand.LampMode, never both reach one
            // projector.
            if (parameter == ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp1Serial ||
                parameter == ProjectorCommand.Lamp2Hours ||
                parameter == ProjectorCommand.Lamp2Starts ||
                parameter == ProjectorCommand.Lamp2Serial ||
                parameter == ProjectorCommand.Lamp3Hours ||
                parameter == ProjectorCommand.Lamp3Starts ||
                parameter == ProjectorCommand.Lamp3Serial ||
                parameter == ProjectorCommand.Lamp4Hours ||
                parameter == ProjectorCommand.Lamp4Starts ||
                parameter == ProjectorCommand.Lamp4Mode ||
                parameter == ProjectorCommand.Lamp4Serial ||
                parameter == ProjectorCommand.LampPower ||
                parameter == ProjectorCommand.Lamp1Status ||
                parameter == ProjectorCommand.Lamp2Status ||
                parameter == ProjectorCommand.Lamp3Status ||
                parameter == ProjectorCommand.Lamp4Status)
                return true;
            // Lamp2Mode lands here, so it is excluded for four-lamp projectors.
            return false;
        }

        /// <summary>
        /// A fixed list of keys that can only be read. It matches the entries flagged Read alone in
        /// the table: lamp hours, strikes, serials and statuses, versions, board IDs, model name,
        /// serial, temperatures and DiscoveryStatus. It is not derived from those flags, so adding
        /// a read-only entry to the table needs a label here as well. The write-only EdgeBlendReset
        /// and every read-write key return false.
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
                    // Twenty-nine stacked labels share this return.
                    return true;
            }
            // Any key not listed, including Invalid and keys absent from the table, is reported as
            // not read-only.
            return false;
        }
        #endregion
    }
}
