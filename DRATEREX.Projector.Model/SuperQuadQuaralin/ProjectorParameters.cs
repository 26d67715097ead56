/*
 * Holds one static lookup from each ProjectorCommand to a ParameterInfo that gives its category,
 * value type, label, numeric range and access flags, together with helpers that query it.
 * CreateParameterTable builds the table the first time Parameters is read, and every query then
 * shares that table. The filtering methods walk the dictionary and keep entries by category or by
 * a required set of flags. The projector-aware overloads also drop entries by 3D support and lamp
 * count. Separate switch-based helpers list the string tokens that some enumerated commands accept
 * and mark which commands are read-only, without consulting the table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Reflection;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using ParameterInfo = DRATEREX.Tools.ParameterInfo;

namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
    /// <summary>
    /// Every member is static, so all callers share one table and one set of rules; no instance
    /// state exists.
    /// </summary>
    public sealed class ProjectorParameters 
    {
        /// <summary>
        /// Null until Parameters is first read; after that it holds the one dictionary that every
        /// query enumerates. Nothing in the class resets it, so the table is built once for the
        /// life of the process.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        /// <summary>
        /// Returns a new dictionary on each call, but only Parameters calls it, and that property
        /// caches the result. Each key usually repeats itself inside its ParameterInfo, but not
        /// always. The Input, Input2D and Input3D keys all carry ProjectorCommand.Input, and the
        /// Lamp2Mode and Lamp4Mode keys both carry ProjectorCommand.LampMode. A lookup by key and a
        /// read of the info's own command can therefore give different values. The index
        /// initializer assigns by key, so a repeated key silently replaces the earlier row instead
        /// of throwing.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Rows use three constructor shapes. The first has a label and flags only, used for
            // strings, counters, float arrays and most booleans. The second adds a minimum and a
            // maximum. The third adds a further number after the range, as in LampPower with 60 to
            // 100 then 100, or HSize with 50 to 5000 then 1000. A few booleans, such as
            // Conditioning and SizePosAspectLock, use the numeric shape with 0 to 1. Categories do
            // not always follow the regions: WarpOverlay, WarpInput and WarpFreeze are filed under
            // WarpSlot, and the S-curve and segmentation rows under EdgeBlend.
            var parameters = new Dictionary<ProjectorCommand, ParameterInfo>
            {
                [ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid),
                [ProjectorCommand.DiscoveryStatus] =
                    new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read),
                [ProjectorCommand.ColorTemp] =
                    new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite),

                #region Input
                [ProjectorCommand.Input] =
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting), // For backwards compatibility
                [ProjectorCommand.Input2D] =
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Input3D] =
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.TestPattern] =
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ComponentColorSpace] =
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ComponentSyncType] =
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DviBoostEq] =
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DviPort] =
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DigitalColorSpace] =
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DigitalRange] =
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Stream3GSDI] =
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion Input

                #region Image
                [ProjectorCommand.Brightness] =
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.Contrast] =
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.Saturation] =
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.Hue] =
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.BlackLevelOffset] =
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.Freeze] =
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Gamma] =
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion Image

                #region Colour
                [ProjectorCommand.Gamut] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.RedDmd] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.RedGain] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.RedLift] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite),

                [ProjectorCommand.BlueDmd] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlueGain] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.BlueLift] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite),

                [ProjectorCommand.GreenDmd] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.GreenGain] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.GreenLift] =
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite),
                #endregion Colour

                #region Size and Position
                [ProjectorCommand.VPosition] =
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
                [ProjectorCommand.HPosition] =
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
                #endregion Size and Position

                #region Geometry
                [ProjectorCommand.AspectRatio] =
                    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite),
                [ProjectorCommand.Overscan] =
                    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite),
                [ProjectorCommand.PinBarrel] =
                    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion Geometry

                #region Video Filters
                [ProjectorCommand.Detail] =
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.Sharpness] =
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite),
                [ProjectorCommand.LumaSharpness] =
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite),
                [ProjectorCommand.ChromaSharpness] =
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite),
                [ProjectorCommand.MosquitoNR] =
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite),
                [ProjectorCommand.CCSEnabled] =
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.RecursiveNR] =
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite),
                #endregion Video Filters

                #region 3D
                [ProjectorCommand.Enable3D] =
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite),
                [ProjectorCommand.Format3D] =
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite),
                [ProjectorCommand.FrameMultiplier3D] =
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite),
                [ProjectorCommand.DarkTime3D] =
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Dominance3D] =
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.SynchOffset3D] =
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.SynchPolarity3D] =
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion 3D

                #region PIP
                [ProjectorCommand.PipInput] =
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipMode] =
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipPosition] =
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipSize] =
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipVPosition] =
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipHPosition] =
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion PIP

                #region VGA Setup
                [ProjectorCommand.VGASamples] =
                    new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite),
                [ProjectorCommand.VGAPhase] =
                    new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite),
                #endregion VGA Setup

                #region Lamps
                [ProjectorCommand.Lamp1Status] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read),
                [ProjectorCommand.Lamp2Status] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read),
                [ProjectorCommand.Lamp3Status] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read),
                [ProjectorCommand.Lamp4Status] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read),

                [ProjectorCommand.CompensationMode] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.Compensation] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.Conditioning] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite),

                // Status information
                [ProjectorCommand.Lamp1Hours] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp1Starts] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read),
                [ProjectorCommand.Lamp2Hours] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp2Starts] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read),
                [ProjectorCommand.Lamp3Hours] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp3Starts] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read),
                [ProjectorCommand.Lamp4Hours] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp4Starts] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read),

                // Setting

                [ProjectorCommand.Lamp2Mode] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Lamp4Mode] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LampPower] =
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion Lamps

                #region Color Management
                [ProjectorCommand.TCGD1Data] =
                    new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.TCGD2Data] =
                    new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.MCGDData] =
                    new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion graphics settings

                #region Warp
                [ProjectorCommand.GeometryEngine] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Rotation] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.WarpSlot] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.VKeyStone] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.HKeyStone] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LLX] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LLY] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LRX] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LRY] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4ULX] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4ULY] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4URX] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4URY] =
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.WarpOverlay] =
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.WarpInput] =
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.WarpFreeze] =
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion

                #region Edge Blend  
                [ProjectorCommand.EdgeBlendBlending] = 
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendReset] =
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write),

                #region BLU
                [ProjectorCommand.EdgeBlendBLUTop] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUTopLeft] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUTopRight] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUBottom] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUBottomLeft] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUBottomRight] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUUnBlended] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUMiddleLeft] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUMiddleRight] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion BLU

                #region BLUR
                [ProjectorCommand.EdgeBlendBLUX1] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUX2] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUX3] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUX4] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUY1] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUY2] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUY3] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUY4] =
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion BLU

                [ProjectorCommand.EdgeBlendTop] =
                    new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBottom] =
                    new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendLeft] =
                    new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendRight] =
                    new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion

                #region Status
                [ProjectorCommand.Power] =
                    new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Shutter] =
                    new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion

                #region SCurve
                [ProjectorCommand.SCurvePower] =
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion 

                #region Segmentation
                [ProjectorCommand.Segmentation] =
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArrayHeight] =
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArrayWidth] =
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArrayHSet] =
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArrayVSet] =
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion

                #region Size & Position
                [ProjectorCommand.SizePosEnable] =
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite),
                [ProjectorCommand.SizePosScope] =
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.SizePosAspectLock] =
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
                [ProjectorCommand.HSize] =
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
                [ProjectorCommand.VSize] =
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting),
                [ProjectorCommand.BlankingEnable] =
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingTop] =
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingBottom] =
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingLeft] =
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingRight] =
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion

                #region Network
                [ProjectorCommand.ControlIP] =
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite),
                [ProjectorCommand.ControlSubnet] =
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite),
                [ProjectorCommand.ControlDHCP] =
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanIP] =
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanSubnet] =
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanDHCP] =
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite),
                #endregion

                #region Diagnostics
                [ProjectorCommand.DMDTemp] =
                    new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read),
                [ProjectorCommand.InLetTemp] =
                    new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read),
                #endregion

                #region Setup
                [ProjectorCommand.SystemConfig] =
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Latency] =
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Orientation] =
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.IRAddress] =
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite),
                [ProjectorCommand.VerticalMode] =
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                [ProjectorCommand.FormatterPattern] =
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting),
                #endregion

                #region Information
                // Status/Read
                [ProjectorCommand.ModelName] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read),
                [ProjectorCommand.LensVersion] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read),
                [ProjectorCommand.Lamp4Serial] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read),
                [ProjectorCommand.Lamp3Serial] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read),
                [ProjectorCommand.Lamp2Serial] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read),
                [ProjectorCommand.BoardID] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read),
                [ProjectorCommand.BoardID3D] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read),
                [ProjectorCommand.SequenceVersion] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read),
                [ProjectorCommand.Serial] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read),
                [ProjectorCommand.SoftwareVersion] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read),
                [ProjectorCommand.FactoryROMVersion] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read),
                [ProjectorCommand.FirmwareVersion] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read),
                [ProjectorCommand.FirmwareVersion3D] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read),
                [ProjectorCommand.Lamp1Serial] =
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read),
                #endregion
            };
            // Returns the dictionary itself rather than a copy, so the instance that Parameters
            // caches is the same one every caller later enumerates.
            return parameters;
        }       

        /// <summary>
        /// Builds the table lazily: the first read runs CreateParameterTable, and later reads
        /// return the cached instance. Every query method reads this property rather than the
        /// field, so none of them can meet a null table, and calling any query is enough to
        /// initialise it.
        /// </summary>
        public static Dictionary<ProjectorCommand , ParameterInfo> Parameters
        {
            get
            {
                // On the first read the field is still null, so the table is built here. Later
                // reads skip straight to the return, because nothing sets the field back to null.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }
                // Hands out the shared dictionary, not a copy. An entry a caller adds or removes
                // changes what every later query in the class sees, including the flag and
                // category filters.
                return _parameters;
            }
        }

        /// <summary>
        /// Maps a few enumerated commands to the string tokens for their values, allocating a fresh
        /// array on every call so that a caller may change the result freely. Each list holds
        /// exactly one name per value in that command's table range, so any index from the minimum
        /// 0 up to the maximum picks a name. A change to a range in the table needs a matching
        /// change here, and in GetCommandValues, to keep the counts equal.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Commands without a case fall to the default and get null. This includes enum-typed
            // rows such as Gamma, Gamut or Orientation, so callers must check for null before
            // indexing.
            switch (parameter)
            {
                // Fourteen names, matching the TestPattern row's range of 0 to 13; index 13 is
                // convergence.
                case ProjectorCommand.TestPattern:
                {
                    return new[] {"greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence"};
                }
                // Five names, matching the Format3D row's range of 0 to 4.
                case ProjectorCommand.Format3D:
                {
                    return new[] {"auto", "seq", "fpack", "tab", "sbs"};
                }
                // Twenty-two names, matching the FormatterPattern row's range of 0 to 21; the
                // twelve plain patterns come first, then the native variants, and off is last at
                // index 21.
                case ProjectorCommand.FormatterPattern:
                {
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
                               "off"
                           };
                }
                // Dominance3D and the five cases after it each return two names. Every one of
                // those commands has a 0 to 1 range in the table, so index 0 and index 1 cover the
                // whole range.
                case ProjectorCommand.Dominance3D:
                {
                    return new[] { "left", "right" };
                }
                case ProjectorCommand.SynchPolarity3D:
                {
                    return new[] { "pos", "neg" };
                }
                case ProjectorCommand.SizePosScope:
                {
                    return new[] { "global", "modal" };
                }
                case ProjectorCommand.CompensationMode:
                {
                    return new[] { "auto", "manual" };
                }
                // The VerticalMode row gives 0 as the extra number after its range.
                case ProjectorCommand.VerticalMode:
                {
                    return new[] { "vertical", "normal" };
                }
                // The WarpInput row also gives 0 as the extra number after its 0 to 1 range.
                case ProjectorCommand.WarpInput:
                {
                    return new[] { "main", "sub" };
                }
                // Returns null rather than an empty array, so a caller can tell a command with no
                // token list from one whose list merely happens to be short.
                default:
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Scans the whole table and returns the keys, not the infos, whose category equals the one
        /// given. Because keys are returned, the Input2D and Input3D rows show up under their own
        /// keys even though their info carries ProjectorCommand.Input. A category with no rows
        /// yields an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            var parameters = new List<ProjectorCommand>();
            // Enumeration follows the dictionary's order, which the framework does not specify, so
            // callers that need a fixed display order must sort the result themselves.
            foreach (var kvp in Parameters)
            {
                // Compares the info's Category, not the region a row sits in. A request for Warp
                // therefore omits WarpOverlay, WarpInput and WarpFreeze, which are filed under
                // WarpSlot. A request for None returns ColorTemp and DiscoveryStatus.
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns the keys of rows whose flags contain every requested bit, not just any one of
        /// them. No projector filtering takes place, so 3D and lamp rows for every lamp count are
        /// all included.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            var parameters = new List<ProjectorCommand>();
            foreach (var kvp in Parameters)
            {
                // Masking and then comparing to the request means every requested bit must be set.
                // A row flagged Read | Write | GlobalSetting, such as Gamma, passes a request for
                // Read | GlobalSetting. A Read-only row such as DMDTemp fails it, because its
                // GlobalSetting bit masks to zero. A request of zero lets every row pass, since
                // anything masked by zero equals zero.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    parameters.Add(kvp.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Applies the same all-bits flag test as the flags-only overload, then two device checks.
        /// Rows from Is3DParameter are dropped for projectors that are not 3D. Lamps-category rows
        /// are kept only when the predicate for this projector's lamp count accepts them. Rows in
        /// any other category are added once they pass the flag and 3D tests. An empty list, not
        /// null, comes back when nothing matches.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            var parameters = new List<ProjectorCommand>();
            foreach (var kvp in Parameters)
            {
                var command = kvp.Key;

                // The test is inverted so that failing rows leave early, before the projector's
                // properties are read for that row.
                if ((kvp.Value.Flags & flags) != flags)
                {
                    continue;
                }
                // Is3DParameter works on the key. For a 2D projector, Input3D is dropped while
                // Input and Input2D stay, and BoardID3D and FirmwareVersion3D, filed under
                // Information, are dropped as well.
                if (!projector.Is3DProjector && Is3DParameter(command))
                {
                    continue;
                }
                // Only rows filed under Lamps reach the lamp-count tests. Lamp serial numbers are
                // filed under Information, so they skip these tests and come back for every lamp
                // count even though the predicates name them.
                // CompensationMode, Compensation and Conditioning are named by none of the
                // predicates, so this branch drops them whatever the lamp count.
                if (kvp.Value.Category == CommandCategory.Lamps)
                {
                    // Example: a quad-lamp projector asked for Read keeps Lamp3Hours, because
                    // IsQuadLampParameter accepts it. On a dual-lamp projector the same row fails
                    // IsDualLampParameter and is dropped. A LampCount other than 1, 2 or 4 matches
                    // no branch, so every Lamps row is dropped.
                    if (projector.LampCount == 1 && IsSingleLampParameter(command))
                    {
                        parameters.Add(kvp.Key);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(command))
                    {
                        // Dual-lamp projectors get the Lamp2Mode row, with range 0 to 3, and
                        // quad-lamp ones get the Lamp4Mode row, with range 0 to 17. Both rows
                        // carry ProjectorCommand.LampMode, so the lamp count decides which range a
                        // caller sees for the same command. Single-lamp projectors get neither
                        // row.
                        parameters.Add(kvp.Key);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                    {
                        // LampPower and the lamp 1 counters are accepted by all three predicates,
                        // so they survive for every supported lamp count.
                        parameters.Add(kvp.Key);
                    }
                }
                else
                {
                    // Non-lamp rows need only the flag and 3D tests to be kept.
                    parameters.Add(kvp.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Applies exactly the same filters as the key-returning projector overload but collects
        /// the ParameterInfo values, so the two methods must change together to give matching
        /// results. Because infos are returned, a 2D projector asked for Read gets both the Input
        /// and Input2D rows as two separate entries whose info names ProjectorCommand.Input. A
        /// dual-lamp projector gets one lamp-mode entry naming LampMode.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            var parameters = new List<ParameterInfo>();
            foreach (var kvp in Parameters)
            {
                var command = kvp.Key;

                // The same all-bits test: every requested flag must be present in the row, and a
                // request of zero passes everything.
                if ((kvp.Value.Flags & flags) != flags)
                {
                    continue;
                }
                // The 3D test again uses the key, so the Input3D info is dropped for 2D projectors
                // while the two infos behind Input and Input2D remain.
                if (!projector.Is3DProjector && Is3DParameter(command))
                {
                    continue;
                }
                // The same lamp rules as the key-returning overload apply, so lamp serial infos
                // filed under Information bypass them here too, and the status, compensation and
                // conditioning infos never pass.
                if (kvp.Value.Category == CommandCategory.Lamps)
                {
                    if (projector.LampCount == 1 && IsSingleLampParameter(command))
                    {
                        parameters.Add(kvp.Value);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(command))
                    {
                        parameters.Add(kvp.Value);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                    {
                        // Only one of the three branches can run for a given projector, so even
                        // overlapping rows such as LampPower are added at most once per call.
                        parameters.Add(kvp.Value);
                    }
                }
                else
                {
                    // Every non-lamp info that passed the flag and 3D tests is added here.
                    parameters.Add(kvp.Value);
                }
            }
            return parameters;
        }

        /// <summary>
        /// This method returns the parameter info for the specified category.
        /// </summary>
        /// <param name="category">the parameter category (e.g. Network)</param>
        /// <returns>a list of parameter info that relates to the specified category</returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Collected into a list and copied to an array on return. A category with no rows
            // gives an empty array, not null, and the order follows the dictionary's enumeration.
            var parameters = new List<ParameterInfo>();
            foreach (var kvp in Parameters)
            {
                // The category comes from the info, so rows placed in a region with another name,
                // such as S-curve and segmentation under EdgeBlend, come back with that category.
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Value);
                }
            }
            return parameters.ToArray();
        }

        /// <summary>
        /// Returns the same string lists as GetParameterValues for the same nine commands, as fresh
        /// arrays on every call. The lists are written out twice, so an edit to one method has to
        /// be copied to the other for the two to agree. Commands without a case leave the switch
        /// and reach the trailing null.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    {
                        return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                    }
                case ProjectorCommand.Format3D:
                    {
                        return new[] { "auto", "seq", "fpack", "tab", "sbs" };
                    }
                case ProjectorCommand.FormatterPattern:
                    {
                        // The same twenty-two names in the same order as in GetParameterValues,
                        // matching the 0 to 21 range of the FormatterPattern row.
                        return new[]
                               {
                                   "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
                                   "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"
                               };
                    }
                case ProjectorCommand.Dominance3D:
                    {
                        return new[] { "left", "right" };
                    }
                case ProjectorCommand.SynchPolarity3D:
                    {
                        return new[] { "pos", "neg" };
                    }
                case ProjectorCommand.SizePosScope:
                    {
                        return new[] { "global", "modal" };
                    }
                case ProjectorCommand.CompensationMode:
                    {
                        return new[] { "auto", "manual" };
                    }
                case ProjectorCommand.VerticalMode:
                    {
                        return new[] { "vertical", "normal" };
                    }
                case ProjectorCommand.WarpInput:
                    {
                        return new[] { "main", "sub" };
                    }
            }
            // Reached for any command without a case, because this switch has no default branch.
            return null;
        }

        /// <summary>
        /// This method returns true if the specified parameter is a 3D parameter
        /// </summary>
        /// <param name="parameter">the parameter to check</param>
        /// <returns>true if the specified parameter is a 3D parameter</returns>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Matches by key only, ten commands in all. Every row filed under Settings3D is
            // listed, so a new Settings3D row has to be added here to be hidden on 2D projectors.
            // Input3D is included but Input and Input2D are not, so a 2D projector still keeps an
            // input row.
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
                // BoardID3D and FirmwareVersion3D sit in Information. Listing them here is what
                // makes the projector-aware queries hide them on 2D hardware.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This method returns true if the specified parameter is valid for single lamp projectors
        /// </summary>
        /// <param name="parameter">the parameter to check</param>
        /// <returns>true if the specified parameter is valid only for single lamp projectors</returns>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Five commands: the lamp 1 counters, serial and status, and the shared LampPower. No
            // lamp-mode row is accepted for one lamp. Lamp1Serial is filed under Information, so
            // in the projector-aware queries only the other four are actually decided by this
            // test.
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This method returns true if the specified parameter is valid for dual lamp projectors only
        /// </summary>
        /// <param name="parameter">the parameter to check</param>
        /// <returns>true if the specified parameter is valid only for dual lamp projectors</returns>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Accepts the hours, strikes, serials and statuses of lamps 1 and 2, plus LampPower and
            // Lamp2Mode. Lamp1Hours, Lamp1Starts and LampPower also appear in the single-lamp and
            // quad-lamp lists, so the three sets overlap instead of splitting the lamp rows
            // between them.
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:

                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This method returns true if the specified parameter is valid for quad lamp projectors only
        /// </summary>
        /// <param name="parameter">the parameter to check</param>
        /// <returns>true if the specified parameter is valid only for quad lamp projectors</returns>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Accepts the hours, strikes, serials and statuses of all four lamps, plus Lamp4Mode and
            // LampPower. Lamp2Mode is absent, so a quad-lamp projector never gets the two-lamp
            // mode row, just as the dual list omits Lamp4Mode.
            switch (parameter)
            {
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp4Serial:
                case ProjectorCommand.Lamp4Starts:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp4Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A hard-coded list, not read from the table. It names every row whose flags are Read
        /// alone: lamp counters, serials and statuses, version and identity strings, the two
        /// temperatures and DiscoveryStatus. A new Read-only row added to the table reports false
        /// here until it is also added to this switch.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // The lamp hours and strikes are all listed, whatever the lamp count, because this
                // check never looks at a projector.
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

                // The lamp serials are filed under Information in the table, yet they are listed
                // here like the lamp counters.
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:

                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                // The four lamp status rows are Read-only in the table, so they are listed here as
                // well.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:

                // DiscoveryStatus, filed under category None, is the last Read-only row in the
                // table and is listed here too.
                case ProjectorCommand.DiscoveryStatus:
                {
                    return true;
                }
            }
            // Every other command reports false. This includes the Write-only EdgeBlendReset row
            // and commands absent from the table, such as LampMode.
            return false;
        }
    }
}

// ReSharper enable InconsistentNaming
