/*
 * Holds one shared lookup, built on first use, from each ProjectorCommand key to a ParameterInfo
 * that records category, value type, display name, range and flags. It also offers helpers that
 * filter that lookup. Callers reach the table only through the Parameters property, which builds
 * it once with CreateParameterTable and then always hands back the same dictionary. The
 * GetParameters and GetParameterInfo overloads scan it in one of three ways: by category, by
 * required flags, or by flags together with a Projector's 3D support and lamp count. The last of
 * these relies on Is3DParameter and the three lamp-count predicates. GetParameterValues and
 * GetCommandValues return the text choices for a few enumerated settings, and IsReadOnlyParameter
 * answers from its own fixed list rather than from the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED2D
{
    /// <summary>
    /// 
    /// NOTE: When entering new parameters make sure to also update the appropriate
    ///       tables below.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /******************************************************************
         * TABLES
         *****************************************************************/
        #region TABLES

        /// <summary>
        /// NEVER REFERENCE THIS DIRECTLY -- The static array must be build by CreateParameterTable()
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        #endregion

        /******************************************************************
         * PRIVATE METHODS
         *****************************************************************/
        #region PRIVATE METHODS

        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Each entry in the collection initializer becomes a Dictionary Add call. Listing the
            // same ProjectorCommand key twice therefore throws ArgumentException when the table is
            // first built, and the error surfaces from the Parameters getter. Keys usually match
            // the command passed to ParameterInfo, but there are exceptions. Input2D and Input3D
            // are stored with ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode with
            // ProjectorCommand.LampMode, so one command carries different value types and ranges
            // under different keys. The constructor forms differ by argument count: no range, a
            // minimum and maximum, or a further default after the range, such as 50 within 0..100
            // for the PIP positions.
            Dictionary<ProjectorCommand, ParameterInfo> table =
                new Dictionary<ProjectorCommand, ParameterInfo>()
                {
                    {ProjectorCommand.Invalid,          new ParameterInfo(ProjectorCommand.Invalid)},
                    {
                        ProjectorCommand.DiscoveryStatus,
                        new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery",
                                           ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.ColorTemp,
                        new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Input,
                        new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Input2D,
                        new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Input3D,
                        new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.TestPattern,
                        new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.ComponentColorSpace,
                        new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.ComponentSyncType,
                        new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.DviBoostEq,
                        new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.DviPort,
                        new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.DigitalColorSpace,
                        new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.DigitalRange,
                        new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Stream3GSDI,
                        new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Brightness,
                        new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50,
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Contrast,
                        new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50,
                                                            ParameterFlags.ReadWrite)
                    },

                    {
                        ProjectorCommand.Saturation,
                        new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation , typeof(int), "Saturation", -50, 50,
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Hue,
                        new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50,
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.BlackLevelOffset,
                        new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1,
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Gamma,
                        new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Gamut,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.RedDmd,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.RedGain,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.RedLift,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.BlueDmd,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.BlueGain,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.BlueLift,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.GreenDmd,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.GreenGain,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 
                                                            ParameterFlags.ReadWrite)
                    },
                         {
                        ProjectorCommand.GreenLift,
                        new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.VPosition,
                        new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                    },
                    {
                        ProjectorCommand.HPosition,
                        new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                    },
                    {
                        ProjectorCommand.AspectRatio,
                        new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4,
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Overscan,
                        new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.PinBarrel,
                        new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Detail,
                        new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Sharpness,
                        new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.LumaSharpness,
                        new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.ChromaSharpness,
                        new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.MosquitoNR,
                        new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.CCSEnabled,
                        new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.RecursiveNR,
                        new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Enable3D,
                        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D",
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Format3D,
                        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.FrameMultiplier3D,
                        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.DarkTime3D,
                        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Dominance3D,
                        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.SynchOffset3D,
                        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.SynchPolarity3D,
                        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.PipInput,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.PipMode,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.PipPosition,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.PipSize,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.PipVPosition,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.PipHPosition,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50,   
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.VGASamples,
                        new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.VGAPhase,
                        new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Lamp1Status,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, 
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp2Status,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19,
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp3Status,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, 
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp4Status,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, 
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.CompensationMode,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Compensation,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Conditioning,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.Lamp1Hours,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp1Starts,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp2Hours,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp2Starts,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp3Hours,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp3Starts,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp4Hours,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp4Starts,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp2Mode,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Lamp4Mode,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.LampPower,
                        new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.TCGD1Data,
                        new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.TCGD2Data,
                        new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.MCGDData,
                        new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.GeometryEngine,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection", 0, 4, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Rotation,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.WarpSlot,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.VKeyStone,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.HKeyStone,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Corner4LLX,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Corner4LLY,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Corner4LRX,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Corner4LRY,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Corner4ULX,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Corner4ULY,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Corner4URX,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Corner4URY,
                        new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.WarpOverlay,
                        new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.WarpInput,
                        new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input", 0, 1, 0, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.WarpFreeze,
                        new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBlending,
                        new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendReset,
                        new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, 
                                                            ParameterFlags.Write)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUTop,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUTopLeft,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUTopRight,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUBottom,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUBottomLeft,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUBottomRight,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUUnBlended,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUMiddleLeft,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUMiddleRight,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUX1,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUX2,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUX3,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUX4,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUY1,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUY2,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUY3,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBLUY4,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendTop,
                        new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendBottom,
                        new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendLeft,
                        new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.EdgeBlendRight,
                        new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Power,
                        new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Shutter,
                        new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Freeze,
                        new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.SCurvePower,
                        new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Segmentation,
                        new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.ArrayHeight,
                        new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.ArrayWidth,
                        new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.ArrayHSet,
                        new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.ArrayVSet,
                        new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.SizePosEnable,
                        new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable",
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.SizePosScope,
                        new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.SizePosAspectLock,
                        new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                    },
                    {
                        ProjectorCommand.HSize,
                        new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                    },
                    {
                        ProjectorCommand.VSize,
                        new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                    },
                    {
                        ProjectorCommand.BlankingEnable,
                        new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking",
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.BlankingTop,
                        new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.BlankingBottom,
                        new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.BlankingLeft,
                        new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.BlankingRight,
                        new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255,
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.ControlIP,
                        new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP",
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.ControlSubnet,
                        new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet",
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.ControlDHCP,
                        new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP",
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.LanIP,
                        new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP",
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.LanSubnet,
                        new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet",
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.LanDHCP,
                        new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP",
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.DMDTemp,
                        new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", 
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.InLetTemp,
                        new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.SystemConfig,
                        new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Latency,
                        new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.Orientation,
                        new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.IRAddress,
                        new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, 
                                                            ParameterFlags.ReadWrite)
                    },
                    {
                        ProjectorCommand.VerticalMode,
                        new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                    {
                        ProjectorCommand.FormatterPattern,
                        new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, 
                                                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },

                    // Information
                    {
                        ProjectorCommand.ModelName,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.LensVersion,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp4Serial,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp3Serial,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp2Serial,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.BoardID,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.BoardID3D,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.SequenceVersion,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Serial,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.SoftwareVersion,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.FactoryROMVersion,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.FirmwareVersion,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.FirmwareVersion3D,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version",
                                                            ParameterFlags.Read)
                    },
                    {
                        ProjectorCommand.Lamp1Serial,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no",
                                                            ParameterFlags.Read)
                    }
                };

           // Some enum ranges must agree with the string lists in GetParameterValues and
           // GetCommandValues. TestPattern spans 0..13, Format3D 0..4, FormatterPattern 0..21 and
           // each two-choice setting 0..1, which matches the 14, 5, 22 and 2 strings those methods
           // return. Widening one of these ranges therefore needs a matching string in both lists.
           // Other defaults sit inside their ranges, for example LampPower 100 in 60..100, HSize
           // and VSize 1000 in 50..5000, SCurvePower 10 in 10..25 and Compensation 100 in 0..200.
           // Each call builds a brand-new dictionary; only the Parameters getter keeps one.
           return table;
        }

        #endregion

        /******************************************************************
         * PUBLIC METHODS
         *****************************************************************/
        #region PUBLIC METHODS

        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Only nine commands have text choices. Every other command falls through to null,
            // including enum-typed ones such as Gamma, Gamut or Input, whose ranges are known to
            // the table but have no strings here.
            switch (parameter)
            {
                // The fourteen names match the table's 0..13 range for TestPattern. Changing the
                // list without changing that range leaves either a value with no name or a name
                // outside the range.
                case ProjectorCommand.TestPattern:
                    // A new array is allocated on every call, so a caller may change the returned
                    // array without affecting later calls or other callers.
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

                // Five choices cover the table's 0..4 range for Format3D. Is3DParameter marks
                // Format3D as a 3D setting, so the projector-aware overloads hide it on 2D units,
                // but this method still returns its choices for any caller.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                // Twenty-two names cover the table's 0..21 range. The list ends with "off", so a
                // name inserted earlier in the list shifts the position of "off" and every later
                // name by one.
                case ProjectorCommand.FormatterPattern:
                    // Spellings such as "h-ramp" and "max_lumens" are returned exactly as written;
                    // nothing here changes case or separators.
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

                // Two choices cover the 0..1 range of Dominance3D, which is also one of the
                // 3D-only settings hidden from 2D units.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };

                // Two choices cover the 0..1 range of SynchPolarity3D, another setting that
                // Is3DParameter lists as 3D-only.
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };

                // The order is "global" then "modal". In the table, SizePosScope itself carries
                // GlobalSetting, while HSize, VSize, the H and V positions and the aspect lock
                // carry ModalSetting.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };

                // CompensationMode sits in the Lamps category. On a two-lamp unit
                // IsDualLampParameter does not list it, so the projector-aware overloads leave it
                // out there, although its choices are still returned here.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };

                // The table gives VerticalMode the range 0..1 plus a further 0, and these two
                // strings cover that range.
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };

                // The table gives WarpInput the range 0..1 plus a further 0. Its value type comes
                // from DRATEREX.Projector.Warp rather than this namespace, but the text choices
                // are kept here.
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
            }

            // Unlisted commands get null rather than an empty array, so callers must check for
            // null before iterating or reading Length.
            return null;
        }
        /// <summary>
        /// Scans every table entry on each call and returns keys, not infos. Input2D and Input3D
        /// are both in the Input category, so both key values appear even though their infos were
        /// built with ProjectorCommand.Input. An unused category yields an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is built per call, and the caller owns it.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // Going through Parameters rather than the field forces the table to be built on first
            // use. The result follows the dictionary's enumeration order, which Dictionary does
            // not document as being the order the entries were written.
            foreach(KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Category must match exactly, and categories have no hierarchy. Asking for
                // EdgeBlend therefore does not return the EdgeBlendBLU, EdgeBlendBLUR or
                // EdgeBlendWidth entries.
                if(kvp.Value.Category == category)
                    parameters.Add(kvp.Key);
            }
            // Empty when nothing matched.
            return parameters;
        }
        /// <summary>
        /// Returns every key whose flags contain all the requested bits. It does not check 3D
        /// support or lamp count, so the result can include 3D settings and the commands for all
        /// four lamps whatever the hardware.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // A fresh list per call.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // Same full scan through the lazily built table as the category overload.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Only entries that have every requested bit pass. Asking for Write returns the
                // Read|Write|GlobalSetting entries and the write-only EdgeBlendReset, but no
                // read-only entry such as Lamp1Hours. Passing no flags makes the mask zero, so
                // every entry matches, Invalid included.
                if ((kvp.Value.Flags & flags) == flags)
                    parameters.Add(kvp.Key);
            }
            // Empty when no entry has all the requested bits.
            return parameters;
        }
        /// <summary>
        /// Applies three filters in turn: the flags test, then 3D hardware, then a lamp-count rule
        /// for Lamps-category entries. Only the category decides whether the lamp rule applies. The
        /// lamp serial numbers are in Information, so Lamp3Serial and Lamp4Serial pass on any unit.
        /// CompensationMode, Compensation and Conditioning are in Lamps, so they appear only when a
        /// lamp predicate lists them.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // A fresh list per call.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // projector.Is3DProjector is read for each entry, and projector.LampCount for each
            // Lamps entry, rather than once before the loop.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Keys drive every test, not the command stored in the info. On a 2D unit, Input3D
                // is dropped by Is3DParameter and Input by the key test below, while Input2D
                // remains, even though all three infos were built with ProjectorCommand.Input.
                ProjectorCommand cmd = kvp.Key;

                // Skip if NOT a match
                if ((kvp.Value.Flags & flags) != flags)
                    continue;

                // Skip if this is 2D projector and 3D parameter, or the Input row typed Input3D
                if (!projector.Is3DProjector && (Is3DParameter(cmd) || cmd == ProjectorCommand.Input))
                    continue;

                // Handle Lamp specific cases
                if (kvp.Value.Category == CommandCategory.Lamps)
                {
                    // Worked example: with LampCount 2 and flags Read, the dual-lamp list keeps
                    // Lamp1Hours, Lamp2Hours, Lamp1Starts, Lamp2Starts, Lamp2Mode and LampPower.
                    // It drops Lamp1Status, Lamp2Status, the lamp 3 and 4 counters, Lamp4Mode and
                    // the compensation settings. A LampCount other than 1, 2 or 4, such as 0 or 3,
                    // matches no branch, so every Lamps-category entry is left out.
                    if (projector.LampCount == 1 && IsSingleLampParameter(cmd))
                            parameters.Add(kvp.Key);
                    else if (projector.LampCount == 2 && IsDualLampParameter(cmd))
                            parameters.Add(kvp.Key);
                    else if (projector.LampCount == 4 && IsQuadLampParameter(cmd))
                        parameters.Add(kvp.Key);

                    // Jumps past the unconditional add below, so a Lamps entry is added at most
                    // once, and only through one of the branches above.
                    continue;
                }

                // Otherwise add the command
                parameters.Add(kvp.Key);
            }
            // Order follows the table scan; the result is not sorted by category.
            return parameters;
        }
        /// <summary>
        /// Applies the same three filters as GetParameters(Projector, ParameterFlags) but collects
        /// the ParameterInfo values instead of the keys. The two bodies are separate copies, so a
        /// change to any filter must be made in both, or the key list and the info list for the
        /// same projector will disagree.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // A fresh list per call.
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            // Same full scan through the lazily built table.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // The key drives Is3DParameter and the lamp predicates but is not part of the
                // result. For Lamp2Mode and Lamp4Mode, the returned info was built with
                // ProjectorCommand.LampMode in both cases.
                ProjectorCommand cmd = kvp.Key;

                // Skip if NOT a match
                if ((kvp.Value.Flags & flags) != flags)
                    continue;

                // Skip if this is 2D projector and 3D parameter, or the Input row typed Input3D
                if (!projector.Is3DProjector && (Is3DParameter(cmd) || cmd == ProjectorCommand.Input))
                    continue;

                // Handle Lamp specific cases
                if (kvp.Value.Category == CommandCategory.Lamps)
                {

                    // With LampCount 4, IsQuadLampParameter decides from numeric ranges of
                    // ProjectorCommand, so which Lamps entries appear depends on the enum's
                    // declared order. On a two-lamp unit only the Lamp2Mode info for the lamp mode
                    // can come through, because Lamp4Mode is not in the dual list.
                    if (projector.LampCount == 1 && IsSingleLampParameter(cmd))
                        parameters.Add(kvp.Value);
                    else if (projector.LampCount == 2 && IsDualLampParameter(cmd))
                        parameters.Add(kvp.Value);
                    else if (projector.LampCount == 4 && IsQuadLampParameter(cmd))
                        parameters.Add(kvp.Value);

                    // Keeps a rejected Lamps entry from reaching the unconditional add below.
                    continue;
                }

                // Otherwise add the command
                parameters.Add(kvp.Value);
            }
            // Empty when nothing passes all three filters.
            return parameters;
        }
        /// <summary>
        /// Filters by category only, with no flag, 3D or lamp check. It returns an array, unlike
        /// the List-returning overloads, and an unused category gives an empty array.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // The list only collects the matches; the caller receives the array made from it.
            List<ParameterInfo> list = new List<ParameterInfo>();
            // Same full scan through the lazily built table.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Exact match, as in GetParameters(CommandCategory). Both methods must agree so
                // that the key view and the info view of a category line up.
                if (kvp.Value.Category == category)
                    list.Add(kvp.Value);
            }
            // ToArray copies into a new array, so no internal list is shared with the caller.
            return list.ToArray();
        }
        /// <summary>
        /// Returns the same choices as GetParameterValues for the same nine commands, each from its
        /// own literal arrays. The two switches are separate copies, so an added or renamed choice
        /// must be entered in both or the two methods will answer differently.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Commands without a case reach the final return and get null.
            switch (command)
            {
                // Must hold the same fourteen names, in the same order, as the TestPattern case in
                // GetParameterValues, covering the table's 0..13 range.
                case ProjectorCommand.TestPattern:
                    // A new array each call, so callers may keep or change it freely.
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

                // Five choices matching the Format3D range 0..4 and the other list.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                // Twenty-two names for the 0..21 range, ending in "off" as in GetParameterValues.
                case ProjectorCommand.FormatterPattern:
                    // Spellings must stay identical to the other method's list, hyphens and
                    // underscores included.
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

                // Two choices for the 0..1 range.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };

                // Two choices for the 0..1 range.
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };

                // Same "global", "modal" order as in GetParameterValues.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };

                // Two choices for the 0..1 range.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };

                // Two choices for the 0..1 range.
                case ProjectorCommand.VerticalMode:
                    return new string[]  { "vertical", "normal" };

                // Two choices for the 0..1 range.
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };

            }

            // Default -- none
            return null;
        }
        /// <summary>
        /// Decides by key from a fixed list, not from CommandCategory. It covers the Settings3D
        /// entries, BoardID3D and FirmwareVersion3D from Information, and Input3D from Input.
        /// ProjectorCommand.Input is not listed; the projector-aware overloads drop that key on 2D
        /// units on their own, as its table entry uses the Input3D type and the 0..11 range.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Any command not listed, Invalid included, gives false, which keeps it visible on 2D
            // units.
            switch (parameter)
            {
                // Input3D is listed here, while the Input2D key, with the 0..8 range, is not.
                case ProjectorCommand.Input3D:
                // Adding a 3D setting to the table without a case label here leaves it shown to 2D
                // projectors by the projector-aware overloads.
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                // Identity entries for the 3D board, listed here so a 2D unit is not asked for
                // them.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    // One shared return for all the grouped labels above.
                    return true;
            }
            // Every other key counts as 2D-compatible.
            return false;
        }
        /// <summary>
        /// Uses an inclusive numeric range from Lamp1Status to Lamp1Hours over ProjectorCommand's
        /// underlying values. The answer therefore depends on the enum's declared order: any member
        /// placed between those two counts as single-lamp, whatever its name.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Casting to int compares the enum's numeric values. If Lamp1Hours had a smaller value
            // than Lamp1Status, the range would be empty and only the two checks below would hold.
            if((int)parameter >= (int)ProjectorCommand.Lamp1Status &&
               (int)parameter <= (int)ProjectorCommand.Lamp1Hours)
               return true;

            // Adds Lamp1Starts, Lamp1Status and Lamp1Serial by name, on top of the range. Lamp1Serial is in the
            // Information category, so the lamp branch in the projector-aware overloads never asks
            // about it.
            if(parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Status || parameter == ProjectorCommand.Lamp1Serial)
                return true;

            // Everything else is not a single-lamp parameter.
            return false;
        }
        /// <summary>
        /// Lists entries by name rather than by range, so the enum's order does not matter here.
        /// Lamp 3 and 4 entries, CompensationMode, Compensation and
        /// Conditioning are absent, so a two-lamp unit is shown none of them through the
        /// projector-aware overloads.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Unlisted commands fall through to false.
            switch(parameter)
            {
                // Lamp2Mode has the table range 0..3 and LampPower has 60..100 with a further 100;
                // Lamp4Mode, with 0..17, is not listed.
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                // Hour and strike counters for lamps 1 and 2 only, all flagged Read in the table.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                // The serials are listed although they are in the Information category, where the
                // lamp branch is never reached, so they matter only to direct callers of this
                // method.
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                    // One shared return for the grouped labels.
                    return true;
            }
            // Includes Invalid and every non-lamp command.
            return false;
        }
        /// <summary>
        /// Tests three inclusive numeric ranges over ProjectorCommand: LampPower through Lamp4Starts,
        /// Lamp1Serial through Lamp4Serial, and Lamp1Status through Lamp4Status. Membership therefore rests on the enum's declared
        /// order, and any command declared inside either span counts as a four-lamp parameter.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Whether Lamp4Mode or the compensation settings fall inside
            // this span depends on the enum's values. Moving LampPower or Lamp4Starts in the enum
            // changes the set shown to four-lamp units.
            if((int)parameter >= (int)ProjectorCommand.LampPower &&
               (int)parameter <= (int)ProjectorCommand.Lamp4Starts)
                return true;

            // The table writes the serials as Lamp4Serial, Lamp3Serial, Lamp2Serial and then
            // Lamp1Serial, but that written order has no effect here. Only the enum values matter,
            // and if Lamp4Serial's value were below Lamp1Serial's, this range would be empty.
            if ((int)parameter >= (int)ProjectorCommand.Lamp1Serial && 
               (int)parameter <= (int)ProjectorCommand.Lamp4Serial)
                return true;

            if ((int)parameter >= (int)ProjectorCommand.Lamp1Status && 
               (int)parameter <= (int)ProjectorCommand.Lamp4Status)
                return true;

           // Anything outside the spans is not a four-lamp parameter.
           return false;
        }
        /// <summary>
        /// Answers from its own list, not from the table's flags. It currently names exactly the
        /// entries the table gives only the Read flag, from DiscoveryStatus to the lamp serials, so
        /// a new read-only entry in the table also needs a case here. The write-only EdgeBlendReset
        /// and every read-write entry return false.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // Unlisted commands, Invalid included, return false.
            switch (parameter)
            {
                // Lamp counters are listed for all four lamps whatever a unit's lamp count; lamp
                // filtering is left to the predicates above.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                // Version, board and identity values, matching the Read-only Information entries
                // in the table.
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
                // Lamp serials are listed here by name, independently of their Information
                // category.
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:
                // The two Diagnostics temperatures, both flagged Read only in the table.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                // Lamp status values, typed LampStage with range 0..19 in the table, are reported
                // but never written.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus has category None in the table, so no category query returns it,
                // yet it still counts as read-only here.
                case ProjectorCommand.DiscoveryStatus:
                    // One shared return for every listed read-only command.
                    return true;
            }

            // Any other command is treated as writable.
            return false;
        }

        #endregion

        /******************************************************************
         * PROPERTIES
         *****************************************************************/
        #region PROPERTIES

        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Builds the table on the first read and keeps it in the static field. Later reads
            // return that same dictionary instance, not a copy, so a caller that adds or removes
            // entries changes what every method here sees.
            get 
            {
                // If CreateParameterTable throws, for example on a duplicate key, the field stays
                // null, so the next read tries again and throws again.
                if(_parameters == null)
                    _parameters = CreateParameterTable();
                // The same instance is returned on every read after the first successful build.
                return _parameters;
            }
        }

        #endregion

    }
}
