/*
 * Builds one static table that maps each ProjectorCommand key to a ParameterInfo holding its
 * category, value type, label, optional numeric range and read/write scope flags, and answers
 * queries over that table. The Parameters getter builds the table lazily through
 * CreateParameterTable, and the query methods enumerate the table through it. Queries filter by category or by flag bits, and the
 * projector-aware overloads also drop 3D-only commands on 2D units and keep Lamps entries only
 * when they fit the unit's lamp count. Separate switch-based helpers hold the allowed text values
 * for worded settings and the fixed lists of 3D, lamp-count and read-only commands.
 */
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3D
{
    /// <summary>
    /// Every member is static, so all callers in the process share the one table; an instance of
    /// the class holds no state of its own.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing store for Parameters, and null until that getter first runs. The lookup methods
        /// below enumerate the property, which builds it. The getter is the only code that
        /// assigns it, and it does so only while the field is null, so once set it keeps pointing
        /// at the same dictionary.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        #region Parameter Factory

        /// <summary>
        /// Builds a new dictionary with a collection initializer. Each entry pairs its key with a
        /// ParameterInfo made by one of four constructor shapes. Invalid uses the key alone.
        /// Unranged values such as strings, most bools and the three float[] entries in ColorMax
        /// pass category, command, type, label and flags. Ranged values add a minimum and maximum,
        /// and a few add a third number after the range. The initializer calls Add for every entry,
        /// so a repeated key throws ArgumentException and the whole build fails at the first read
        /// of Parameters.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Most keys equal the command stored in their ParameterInfo, but four do not. Input2D
            // and Input3D both store ProjectorCommand.Input: Input2D narrows it to the Input2D
            // type and 0–8, while Input3D keeps 0–11. Lamp2Mode and Lamp4Mode both store LampMode,
            // with 0–3 and 0–17. Where a third number follows the range, it lies inside that
            // range. For example, the PIP positions have 50 within 0–100, LampPower has 100 within
            // 60–100, HSize and VSize have 1000 within 50–5000, and SCurvePower has 10 within
            // 10–25. CCSEnabled, Conditioning and SizePosAspectLock are bools that still declare
            // 0–1.
            return new Dictionary<ProjectorCommand, ParameterInfo>
            {
                {
                    ProjectorCommand.Invalid,
                    new ParameterInfo(ProjectorCommand.Invalid) {}
                },
                {
                    ProjectorCommand.DiscoveryStatus,
                    new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string),
                        "Discovery", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.ColorTemp,
                    new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp),
                        "Colour temperature", 0, 3, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Input,
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D),
                        "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Input2D,
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D),
                        "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Input3D,
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D),
                        "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.TestPattern,
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern),
                        "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.ComponentColorSpace,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace),
                        "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.ComponentSyncType,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType),
                        "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.DviBoostEq,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool),
                        "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.DviPort,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort),
                        "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.DigitalColorSpace,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace),
                        "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.DigitalRange,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange),
                        "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Stream3GSDI,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI),
                        "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Brightness,
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Contrast,
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Saturation,
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int),
                        "Saturation", -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Hue,
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.BlackLevelOffset,
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset),
                        "Black level offset", 0, 1, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Gamma,
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma",
                        0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Gamut,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut",
                        0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.RedDmd,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool),
                        "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.RedGain,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.RedLift,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.BlueDmd,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool),
                        "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.BlueGain,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.BlueLift,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.GreenDmd,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool),
                        "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.GreenGain,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.GreenLift,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift",
                        -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.VPosition,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int),
                        "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) {}
                },
                {
                    ProjectorCommand.HPosition,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int),
                        "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) {}
                },
                {
                    ProjectorCommand.AspectRatio,
                    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio),
                        "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Overscan,
                    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan),
                        "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.PinBarrel,
                    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int),
                        "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Detail,
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int),
                        "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Sharpness,
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int),
                        "Sharpness", -50, 50, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.LumaSharpness,
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness),
                        "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.ChromaSharpness,
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness),
                        "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.MosquitoNR,
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR),
                        "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.CCSEnabled,
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool),
                        "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.RecursiveNR,
                    new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR),
                        "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Enable3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool),
                        "Enables 3D", ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Format3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D),
                        "3D format", 0, 4, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.FrameMultiplier3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D),
                        "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.DarkTime3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D),
                        "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Dominance3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D),
                        "3D Dominance", 0, 1, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.SynchOffset3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int),
                        "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.SynchPolarity3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D),
                        "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.PipInput,
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput),
                        "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.PipMode,
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode),
                        "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.PipPosition,
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition),
                        "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.PipSize,
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize),
                        "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.PipVPosition,
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int),
                        "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.PipHPosition,
                    new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int),
                        "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.VGASamples,
                    new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples",
                        0, 1444, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.VGAPhase,
                    new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase",
                        -15, 15, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Lamp1Status,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage),
                        "Lamp 1 Status", 0, 19, ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp2Status,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage),
                        "Lamp 2 Status", 0, 19, ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp3Status,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage),
                        "Lamp 3 Status", 0, 19, ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp4Status,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage),
                        "Lamp 4 Status", 0, 19, ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.CompensationMode,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode),
                        "Compensation", 0, 1, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Compensation,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int),
                        "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Conditioning,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool),
                        "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.Lamp1Hours,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours",
                        ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp1Starts,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes",
                        ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp2Hours,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours",
                        ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp2Starts,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes",
                        ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp3Hours,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours",
                        ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp3Starts,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes",
                        ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp4Hours,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours",
                        ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp4Starts,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes",
                        ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp2Mode,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode),
                        "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Lamp4Mode,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode),
                        "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.LampPower,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int),
                        "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.TCGD1Data,
                    new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]),
                        "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.TCGD2Data,
                    new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]),
                        "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.MCGDData,
                    new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]),
                        "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.GeometryEngine,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine),
                        "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Rotation,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int),
                        "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.WarpSlot,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot),
                        "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.VKeyStone,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int),
                        "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting){}
                },
                {
                    ProjectorCommand.HKeyStone,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int),
                        "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting){}
                },
                {
                    ProjectorCommand.Corner4LLX,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int),
                        "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Corner4LLY,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int),
                        "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Corner4LRX,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int),
                        "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Corner4LRY,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int),
                        "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Corner4ULX,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int),
                        "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Corner4ULY,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int),
                        "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Corner4URX,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int),
                        "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Corner4URY,
                    new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int),
                        "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.WarpOverlay,
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool),
                        "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.WarpInput,
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput),
                        "Warp-Map Input", 0, 1, 0,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.WarpFreeze,
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool),
                        "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBlending,
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending),
                        "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendReset,
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7,
                        ParameterFlags.Write) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUTop,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int),
                        "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUTopLeft,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int),
                        "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUTopRight,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int),
                        "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUBottom,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int),
                        "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUBottomLeft,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int),
                        "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUBottomRight,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int),
                        "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUUnBlended,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int),
                        "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUMiddleLeft,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int),
                        "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUMiddleRight,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int),
                        "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUX1,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int),
                        "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUX2,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int),
                        "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUX3,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int),
                        "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUX4,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int),
                        "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUY1,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int),
                        "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUY2,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int),
                        "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUY3,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int),
                        "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBLUY4,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int),
                        "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendTop,
                    new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int),
                        "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendBottom,
                    new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int),
                        "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendLeft,
                    new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int),
                        "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.EdgeBlendRight,
                    new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int),
                        "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Power,
                    new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Shutter,
                    new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Freeze,
                    new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.SCurvePower,
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int),
                        "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Segmentation,
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool),
                        "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.ArrayHeight,
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int),
                        "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.ArrayWidth,
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width",
                        1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.ArrayHSet,
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int),
                        "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.ArrayVSet,
                    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int),
                        "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.SizePosEnable,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool),
                        "Enable", ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.SizePosScope,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope),
                        "Settings", 0, 1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.SizePosAspectLock,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool),
                        "Aspect Lock", 0, 1, 1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) {}
                },
                {
                    ProjectorCommand.HSize,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50,
                        5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) {}
                },
                {
                    ProjectorCommand.VSize,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50,
                        5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) {}
                },
                {
                    ProjectorCommand.BlankingEnable,
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool),
                        "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.BlankingTop,
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int),
                        "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.BlankingBottom,
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int),
                        "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.BlankingLeft,
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int),
                        "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.BlankingRight,
                    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int),
                        "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.ControlIP,
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP",
                        ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.ControlSubnet,
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string),
                        "Control Subnet", ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.ControlDHCP,
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool),
                        "Control DHCP", ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.LanIP,
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP",
                        ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.LanSubnet,
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet",
                        ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.LanDHCP,
                    new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP",
                        ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.DMDTemp,
                    new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int),
                        "DMD temperature", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.InLetTemp,
                    new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int),
                        "Inlet temperature", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.SystemConfig,
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig),
                        "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Latency,
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing",
                        0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.Orientation,
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation),
                        "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.IRAddress,
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address",
                        0, 255, ParameterFlags.ReadWrite) {}
                },
                {
                    ProjectorCommand.VerticalMode,
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode),
                        "Vertical Mode", 0, 1, 0,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.FormatterPattern,
                    new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern),
                        "Formatter pattern", 0, 21,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) {}
                },
                {
                    ProjectorCommand.ModelName,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string),
                        "Model name", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.LensVersion,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string),
                        "Lens version", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp4Serial,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string),
                        "Lamp4 serial no", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp3Serial,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string),
                        "Lamp3 serial no", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp2Serial,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string),
                        "Lamp2 serial no", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.BoardID,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int),
                        "Board ID", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.BoardID3D,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), 
                        "3D board ID", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.SequenceVersion,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string),
                        "Formatter seq version", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Serial,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string),
                        "Serial number", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.SoftwareVersion,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string),
                        "Software version", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.FactoryROMVersion,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string),
                        "Factory ROM version", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.FirmwareVersion,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string),
                        "Firmware version", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.FirmwareVersion3D,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string),
                        "3D firmware version", ParameterFlags.Read) {}
                },
                {
                    ProjectorCommand.Lamp1Serial,
                    new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string),
                        "Lamp1 serial no", ParameterFlags.Read) {}
                }
        };
        }

        #endregion

        #region Parameter Lookup

        /// <summary>
        /// Returns the allowed words for the nine settings that take text, and null for every other
        /// command. That includes settings whose table entry has an enum type but no word list
        /// here, such as Gamma, Input or PipMode, so callers must check for null. Each call
        /// allocates a new array, so a caller may change the one it gets without affecting later
        /// calls. For every listed command, the array length equals the width of the table's range.
        /// For example, FormatterPattern has 22 words against 0–21 and TestPattern has 14 against
        /// 0–13.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // FormatterPattern is a Setup entry with range 0–21. It is not in the read-only
                // list, so it is both read and written.
                case ProjectorCommand.FormatterPattern:
                    // Twenty-two names, one for each value in the 0–21 range, written in a fixed
                    // order. The last name, off, is at position 21, so inserting a name before it
                    // moves every later name up one position.
                    return new[]
                    {"white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"};
                // CompensationMode is declared 0–1, matching these two words. The numeric
                // Compensation entry beside it, 0–200, has no word list and falls through to null.
                case ProjectorCommand.CompensationMode:
                    return new[] {"auto", "manual"};
                // SizePosScope, 0–1, is itself a GlobalSetting. HSize, VSize, V-Position,
                // H-Position and the aspect lock in the same category are the entries flagged
                // ModalSetting.
                case ProjectorCommand.SizePosScope:
                    return new[] {"global", "modal"};
                // VerticalMode is a Setup entry declared 0–1 with a third value 0; two words cover
                // that range.
                case ProjectorCommand.VerticalMode:
                    return new[] {"vertical", "normal"};
                // Dominance3D is in the Is3DParameter list. A 2D unit therefore never sees it in
                // projector-aware queries, even though this method still returns its words.
                case ProjectorCommand.Dominance3D:
                    return new[] {"left", "right"};
                // SynchPolarity3D is also 3D-gated and declared 0–1, but unlike Dominance3D it is
                // flagged GlobalSetting rather than ReadWrite.
                case ProjectorCommand.SynchPolarity3D:
                    return new[] {"pos", "neg"};
                // Five words for Format3D's 0–4 range. The other 3D settings, such as
                // FrameMultiplier3D (declared 1–3) and DarkTime3D, have no word list and return
                // null.
                case ProjectorCommand.Format3D:
                    return new[] {"auto", "seq", "fpack", "tab", "sbs"};
                // WarpInput sits in the WarpSlot category with range 0–1 and a third value 0. The
                // two words cover that range.
                case ProjectorCommand.WarpInput:
                    return new[] {"main", "sub"};
                case ProjectorCommand.TestPattern:
                    // Fourteen names for the 0–13 range, in the order written. The four custom
                    // entries sit at positions 9 to 12, and convergence is last at 13.
                    return new[]
                    {
                        "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker",
                        "whitefield",
                        "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence"
                    };
            }
            // Reached for every command missing from the switch, Invalid included. The result is
            // null, not an empty array, so an empty result cannot be told apart from a missing
            // list by length alone.
            return null;
        }

        /// <summary>
        /// Collects every key whose ParameterInfo has the given category, in the dictionary's
        /// enumeration order, which Dictionary's contract leaves undefined. It applies no projector
        /// filtering. Asking for Lamps therefore returns the counters for all four lamps and both
        /// Lamp2Mode and Lamp4Mode. Example: CommandCategory.Blanking yields the five keys
        /// BlankingEnable, BlankingTop, BlankingBottom, BlankingLeft and BlankingRight. A category
        /// with no entries gives an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list on every call, so the caller owns it and may change it freely.
            var list = new List<ProjectorCommand>();
            // A linear scan over every entry; the table has no index by category, so cost grows
            // with the table size.
            foreach (var pair in Parameters)
            {
                // Results are returned under their own key. Input2D and Input3D therefore appear
                // here as themselves, even though their info stores ProjectorCommand.Input.
                if (pair.Value.Category == category)
                {
                    list.Add(pair.Key);
                }
            }
            return list;
        }

        /// <summary>
        /// Keeps every key whose flags contain all the requested bits, by masking the entry's flags
        /// with the request and comparing the result to the request. Asking for Read returns every
        /// entry with the Read bit, read-only ones included. Entries declared as the named value
        /// ParameterFlags.ReadWrite match a GlobalSetting or ModalSetting request only if that
        /// value itself holds the bit. A zero flags value matches every entry, Invalid included,
        /// because anything masked with zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            var list = new List<ProjectorCommand>();
            foreach (var pair in Parameters)
            {
                // An all-bits test, so each added requested bit narrows the result rather than
                // widening it. Example: Read|Write|ModalSetting matches, among explicitly flagged
                // entries, exactly VPosition, HPosition, SizePosAspectLock, HSize and VSize.
                // EdgeBlendReset is the only entry declared Write alone, so any request that
                // includes Read leaves it out.
                if ((pair.Value.Flags & flags) == flags)
                {
                    list.Add(pair.Key);
                }
            }
            return list;
        }

        /// <summary>
        /// Applies three filters in order. First comes the all-bits flag test. Next, a 3D gate
        /// drops Is3DParameter commands unless the projector reports Is3DProjector. Last, for
        /// Lamps-category entries only, a lamp-count test checks against the matching helper set.
        /// Every other category passes once the first two tests pass. Example: a 2D unit with two
        /// lamps, asked for Read, gets Gamma, Lamp2Hours and Lamp2Mode, but not Enable3D,
        /// Lamp3Hours or Lamp4Mode. A null projector throws NullReferenceException as soon as any
        /// entry passes the flag test.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            var list = new List<ProjectorCommand>();
            foreach (var pair in Parameters)
            {
                // The key, not the info's stored command, drives the 3D and lamp tests. On a 2D
                // unit the Input key, whose info has the Input3D type and 0–11 range, is skipped
                // by name, and the Input3D key is dropped by Is3DParameter.
                var param = pair.Key;
                // Same all-bits flag test as the flags-only overload.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // The OR short-circuits. On a 3D unit Is3DParameter is never called, and on a
                    // 2D unit only a false result from it, on a key other than Input, lets the
                    // entry through.
                    if (projector.Is3DProjector || (!Is3DParameter(param) && param != ProjectorCommand.Input))
                    {
                        // Only Lamps entries face the lamp-count test. Lamp1Serial to Lamp4Serial
                        // are Information entries, so they reach the list for every lamp count
                        // even though the lamp helpers name them.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // Lamp counts are matched exactly against 1, 2 and 4, so any other
                            // count, zero or three included, adds no Lamps entry at all. A Lamps
                            // entry appears here only if the helper for the unit's count names it.
                            // CompensationMode, Compensation and
                            // Conditioning are named by none of the helpers, so this branch adds
                            // them for no count.
                            if (projector.LampCount == 1 && IsSingleLampParameter(param))
                            {
                                // One lamp: of the Lamps entries, only LampPower, Lamp1Hours,
                                // Lamp1Starts and Lamp1Status pass. A one-lamp unit gets no LampMode variant.
                                list.Add(pair.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(param))
                            {
                                // Two lamps: Lamp2Mode, LampPower and the hours and strikes of
                                // lamps 1 and 2 pass. This unit is offered the 0–3 LampMode
                                // variant.
                                list.Add(pair.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(param))
                            {
                                // Four lamps: hours and strikes of all four lamps, LampPower and
                                // Lamp4Mode pass. This unit is offered the 0–17 LampMode variant
                                // instead.
                                list.Add(pair.Key);
                            }
                        }
                        else
                        {
                            // Entries outside Lamps need nothing beyond the flag test and the 3D
                            // gate.
                            list.Add(pair.Key);
                        }
                    }
                }
            }
            // An empty list, never null, when nothing survives the filters.
            return list;
        }

        /// <summary>
        /// Runs the same three filters as the key-returning projector overload but collects
        /// ParameterInfo values instead of keys. Because the Input2D and Input3D infos both store
        /// ProjectorCommand.Input, a 3D unit gets three infos naming Input and a 2D unit gets one,
        /// Input2D's. The key that chose each info is not part of the result. The two
        /// method bodies are separate copies, so a filter change must be made in both to keep their
        /// key and info results matching.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            var list = new List<ParameterInfo>();
            foreach (var pair in Parameters)
            {
                var param = pair.Key;
                if ((pair.Value.Flags & flags) == flags)
                {
                    // The same 3D gate, again tested on the dictionary key rather than on the
                    // command stored in the info.
                    if (projector.Is3DProjector || (!Is3DParameter(param) && param != ProjectorCommand.Input))
                    {
                        // The same lamp-count rules as the key overload, including no Lamps
                        // entries for a lamp count other than 1, 2 or 4.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            if (projector.LampCount == 1 && IsSingleLampParameter(param))
                            {
                                list.Add(pair.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(param))
                            {
                                // On a two-lamp unit, the info added for the Lamp2Mode key reports
                                // command LampMode with range 0–3.
                                list.Add(pair.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(param))
                            {
                                // On a four-lamp unit, the info added for the Lamp4Mode key
                                // reports command LampMode with range 0–17. So each unit receives
                                // exactly one LampMode info sized to its lamp count.
                                list.Add(pair.Value);
                            }
                        }
                        else
                        {
                            // Non-lamp infos pass straight through once the flag test and 3D gate
                            // are met.
                            list.Add(pair.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Array form of the category query, returning infos rather than keys and applying no
        /// projector filtering. A category with no entries gives an empty array. Because an info
        /// can store a different command from its key, the Lamps result holds two infos whose
        /// command is LampMode. The Input result holds three whose command is Input, alongside
        /// TestPattern's.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Collected into a list first because the match count is unknown until the scan ends,
            // then copied to an array.
            var list = new List<ParameterInfo>();
            foreach (var pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    list.Add(pair.Value);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Returns the same nine word lists as GetParameterValues, and null for every other
        /// command. The lists are written out separately in both methods, so an edit to one, such
        /// as adding a test pattern, leaves the other still returning the old words. Each call
        /// allocates a new array.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.FormatterPattern :
                    // Same 22 formatter pattern names in the same order as the other method's
                    // list, ending with off at position 21.
                    return new[]
                    {"white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                case ProjectorCommand.CompensationMode :
                    return new[] { "auto", "manual" };
                case ProjectorCommand.SizePosScope:
                    return new[] { "global", "modal" };
                case ProjectorCommand.VerticalMode :
                    return new[] { "vertical", "normal" };
                case ProjectorCommand.Dominance3D:
                    return new[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:
                    return new[] { "pos", "neg" };
                case ProjectorCommand.Format3D :
                    return new[] { "auto", "seq", "fpack", "tab", "sbs"};
                case ProjectorCommand.WarpInput :
                    return new[] { "main", "sub" };
                case ProjectorCommand.TestPattern :
                    // Same fourteen test pattern names in the same order as the other method's
                    // list; keep both in step with the 0–13 range.
                    return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield",
                        "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
            }
            return null;
        }

        #endregion

        #region Static Members

        /// <summary>
        /// Lazily creates the table on its first read and returns that same dictionary on every
        /// later read. It hands out the live table, not a copy. A caller that adds, removes or
        /// replaces an entry therefore changes what every later query, filter and value lookup
        /// sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // If CreateParameterTable throws, for instance on a duplicate key, the assignment
                // never happens. The field stays null and the next read tries the build again.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }

        /// <summary>
        /// Names the ten commands that projector-aware queries withhold from units not reporting
        /// Is3DProjector. It covers all seven Settings3D keys plus Input3D, BoardID3D and
        /// FirmwareVersion3D, and it tests keys only. So Input, whose info has the Input3D type, is
        /// not listed (the projector-aware queries skip it themselves), and neither is Input2D. The category is never consulted, so a command added
        /// under Settings3D is not gated until it is also added here.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Input3D :
                case ProjectorCommand.Enable3D :
                case ProjectorCommand.FrameMultiplier3D :
                case ProjectorCommand.Format3D :
                case ProjectorCommand.DarkTime3D :
                case ProjectorCommand.SynchOffset3D :
                case ProjectorCommand.SynchPolarity3D :
                case ProjectorCommand.Dominance3D :
                // BoardID3D and FirmwareVersion3D are read-only Information entries, so a 2D unit
                // also loses these two reports from filtered results.
                case ProjectorCommand.BoardID3D :
                case ProjectorCommand.FirmwareVersion3D :
                    return true;
            }
            // Every other command, Invalid included, counts as usable on both 2D and 3D units.
            return false;
        }

        /// <summary>
        /// The lamp commands offered to a one-lamp unit. Projector-aware queries test only
        /// Lamps-category keys against this set. So of these, only LampPower, Lamp1Hours,
        /// Lamp1Starts and Lamp1Status change a result; Lamp1Serial is an Information entry and passes for any lamp
        /// count. No LampMode variant is listed, so a one-lamp unit gets neither Lamp2Mode nor
        /// Lamp4Mode.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            return (
                       parameter == ProjectorCommand.LampPower ||
                       parameter == ProjectorCommand.Lamp1Hours ||
                       parameter == ProjectorCommand.Lamp1Starts || 
                       parameter == ProjectorCommand.Lamp1Serial ||
                       parameter == ProjectorCommand.Lamp1Status);
        }

        /// <summary>
        /// The single-lamp set plus the lamp 2 counters, the lamp 2 serial and the Lamp2Mode key.
        /// The Lamp2Mode info stores LampMode with 0–3, which is how a two-lamp unit gets the
        /// narrower mode range. Example: Lamp3Hours returns false here, so a two-lamp unit's
        /// filtered results omit it.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            return (parameter == ProjectorCommand.Lamp2Mode ||
                parameter == ProjectorCommand.LampPower ||
                parameter == ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp2Hours ||
                parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp2Starts ||
                parameter == ProjectorCommand.Lamp1Serial ||
                parameter == ProjectorCommand.Lamp2Serial ||
                parameter == ProjectorCommand.Lamp1Status ||
                parameter == ProjectorCommand.Lamp2Status);
        }

        /// <summary>
        /// Hours, strikes and serials for all four lamps, LampPower and the Lamp4Mode key, whose
        /// info stores LampMode with 0–17. Lamp2Mode is absent, so a four-lamp unit never receives
        /// the 0–3 variant alongside the wider one. LampPower appears in all three lamp sets, so
        /// every unit with one, two or four lamps gets it.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            return ( 
                parameter == ProjectorCommand.Lamp1Hours || 
                parameter == ProjectorCommand.Lamp2Hours || 
                parameter == ProjectorCommand.Lamp3Hours || 
                parameter == ProjectorCommand.Lamp4Hours || 
                parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp2Starts || 
                parameter == ProjectorCommand.Lamp3Starts || 
                parameter == ProjectorCommand.Lamp4Starts || 
                parameter == ProjectorCommand.LampPower || 
                parameter == ProjectorCommand.Lamp4Mode ||
                parameter == ProjectorCommand.Lamp1Serial || 
                parameter == ProjectorCommand.Lamp2Serial || 
                parameter == ProjectorCommand.Lamp3Serial || 
                parameter == ProjectorCommand.Lamp4Serial ||
                parameter == ProjectorCommand.Lamp1Status ||
                parameter == ProjectorCommand.Lamp2Status ||
                parameter == ProjectorCommand.Lamp3Status ||
                parameter == ProjectorCommand.Lamp4Status
                );
        }

        /// <summary>
        /// A hard-coded list of commands that can only be read. It matches exactly the table
        /// entries declared with ParameterFlags.Read alone: status, hours, strikes and serials for
        /// four lamps, the versions, board IDs, model name, serial number, both temperatures and
        /// DiscoveryStatus. It does not consult the flags, so a new read-only table entry must be
        /// added here too. EdgeBlendReset, declared Write only, returns false here.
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
                // Both temperatures are plain ints with no declared range; they are reported by
                // the unit only.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                // Lamp status values are typed LampStage with range 0–19 in the table, and are
                // read only.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }
            // Every other command reports false here, including those declared
            // ParameterFlags.ReadWrite, whatever bits that named value holds.
            return false;
        }

        #endregion
    }
}
