/*
 * Keeps one static table that maps each ProjectorCommand key to a ParameterInfo holding its
 * category, value type, label, optional limits and access flags, and answers queries against that
 * table. The Parameters property builds the table on its first read through CreateParameterTable
 * and stores it in _parameters. The query methods read the table through Parameters, so the first
 * of them builds it. The queries filter entries by category, by required
 * flag bits, or by what a given projector supports; 3D support and lamp count are decided by fixed
 * switch lists. Separate switches supply the word names for the few commands whose values are text
 * and mark which keys are read-only, independent of the flags stored in the table.
 */
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
    /// <summary>
    /// Holds no instance state: every member is static, and every query works on the one dictionary
    /// kept in _parameters, so a change made through Parameters is seen by all later calls from
    /// anywhere in the program.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the Parameters getter first runs, and that getter is the only place it
        /// is assigned. The queries enumerate the property, so whichever runs first builds the table.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary on every call and is only called from the Parameters getter, so
        /// in practice it runs once per lazy build. The ParameterInfo for each key normally carries
        /// that same command. The exceptions are Input2D and Input3D, whose infos carry
        /// ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode, whose infos carry
        /// ProjectorCommand.LampMode. Those entries are told apart by their key and value type,
        /// while the info inside them shares one command.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The collection initializer calls Add for each pair, so writing a key twice makes Add
            // throw an ArgumentException when the table is built, which happens on the first read
            // of Parameters. Entries use four ParameterInfo shapes: Invalid passes only its
            // command; the rest pass category, command, type and label, then flags, optionally
            // preceded by a minimum and maximum, and optionally by a third number such as
            // LampPower's 60, 100, 100. The #region names only group the source; the category
            // argument decides what the category queries return, so WarpOverlay, WarpInput and
            // WarpFreeze belong to CommandCategory.WarpSlot.
            return new Dictionary<ProjectorCommand, ParameterInfo>
            {
                {
                   ProjectorCommand.Invalid,
                   new ParameterInfo(ProjectorCommand.Invalid)
                },

                #region None

                {
                    ProjectorCommand.DiscoveryStatus,
                    new ParameterInfo(
                        CommandCategory.None,
                        ProjectorCommand.DiscoveryStatus,
                        typeof(string),
                        "Discovery",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.ColorTemp,
                    new ParameterInfo(
                        CommandCategory.None,
                        ProjectorCommand.ColorTemp,
                        typeof(ColorTemp),
                        "Colour temperature",
                        0,
                        3,
                        ParameterFlags.ReadWrite)
                },

                #endregion None

                #region Input

                {
                    ProjectorCommand.Input,
                    new ParameterInfo(
                        CommandCategory.Input,
                        ProjectorCommand.Input,
                        typeof(Input2D),
                        "Input source",
                        0,
                        8,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Input2D,
                    new ParameterInfo(
                        CommandCategory.Input,
                        ProjectorCommand.Input,
                        typeof(Input2D),
                        "Input source",
                        0,
                        8,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Input3D,
                    new ParameterInfo(
                        CommandCategory.Input,
                        ProjectorCommand.Input,
                        typeof(Input3D),
                        "Input source",
                        0,
                        11,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.TestPattern,
                    new ParameterInfo(
                        CommandCategory.Input,
                        ProjectorCommand.TestPattern,
                        typeof(TestPattern),
                        "Test pattern",
                        0,
                        13,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion Input

                #region InputConfig

                {
                    ProjectorCommand.ComponentColorSpace,
                    new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.ComponentColorSpace,
                        typeof(ComponentColorSpace),
                        "Comp Colour Space",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.ComponentSyncType,
                    new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.ComponentSyncType,
                        typeof(ComponentSyncType),
                        "Component Mode",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.DviBoostEq,
                    new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.DviBoostEq,
                        typeof(bool),
                        "DVI Boost EQ",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.DviPort,
                    new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.DviPort,
                        typeof(DviPort),
                        "DVI port",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.DigitalColorSpace,
                    new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.DigitalColorSpace,
                        typeof(DigitalColorSpace),
                        "HDMI/DVI Colour space",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.DigitalRange,
                    new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.DigitalRange,
                        typeof(DigitalRange),
                        "HDMI/DVI Range",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Stream3GSDI,
                    new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.Stream3GSDI,
                        typeof(Stream3GSDI),
                        "3G SDI Stream",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion InputConfig

                #region Image

                {
                    ProjectorCommand.Brightness,
                    new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Brightness,
                        typeof(int),
                        "Brightness",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Contrast,
                    new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Contrast,
                        typeof(int),
                        "Contrast",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Saturation,
                    new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Saturation,
                        typeof(int),
                        "Saturation",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                   ProjectorCommand.Hue,
                   new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Hue,
                        typeof(int),
                        "Hue",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                   ProjectorCommand.BlackLevelOffset,
                   new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.BlackLevelOffset,
                        typeof(BlackLevelOffset),
                        "Black level offset",
                        0,
                        1,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Gamma,
                    new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Gamma,
                        typeof(Gamma),
                        "Gamma",
                        0,
                        6,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion Image

                #region Color

                {
                    ProjectorCommand.Gamut,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.Gamut,
                        typeof(Gamut),
                        "Gamut",
                        0,
                        9,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.RedDmd,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.RedDmd,
                        typeof(bool),
                        "Red DMD status",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.RedGain,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.RedGain,
                        typeof(int),
                        "Red gain",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.RedLift,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.RedLift,
                        typeof(int),
                        "Red lift",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.BlueDmd,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.BlueDmd,
                        typeof(bool),
                        "Blue DMD status",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.BlueGain,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.BlueGain,
                        typeof(int),
                        "Blue gain",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.BlueLift,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.BlueLift,
                        typeof(int),
                        "Blue lift",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.GreenDmd,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.GreenDmd,
                        typeof(bool),
                        "Green DMD status",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                   ProjectorCommand.GreenGain,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.GreenGain,
                        typeof(int),
                        "Green gain",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.GreenLift,
                    new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.GreenLift,
                        typeof(int),
                        "Green lift",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },

                #endregion Color

                #region SizePosition

                {
                    ProjectorCommand.VPosition,
                    new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.VPosition,
                        typeof(int),
                        "V-Position",
                        -50,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },

                {
                    ProjectorCommand.HPosition,
                    new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.HPosition,
                        typeof(int),
                        "H-Position",
                        -50,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },

                #endregion SizePosition

                #region Geometry

                {
                    ProjectorCommand.AspectRatio,
                    new ParameterInfo(
                        CommandCategory.Geometry,
                        ProjectorCommand.AspectRatio,
                        typeof(AspectRatio),
                        "Aspect ratio",
                        0,
                        4,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Overscan,
                    new ParameterInfo(
                        CommandCategory.Geometry,
                        ProjectorCommand.Overscan,
                        typeof(Overscan),
                        "Overscan percentage",
                        0,
                        3,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.PinBarrel,
                    new ParameterInfo(
                        CommandCategory.Geometry,
                        ProjectorCommand.PinBarrel,
                        typeof(int),
                        "Pin barrel",
                        -20,
                        20,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion Geometry

                #region VideoFilters

                {
                    ProjectorCommand.Detail,
                    new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.Detail,
                        typeof(int),
                        "Detail Enhancement",
                        0,
                        100,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Sharpness,
                    new ParameterInfo(CommandCategory.VideoFilters,
                    ProjectorCommand.Sharpness,
                    typeof(int),
                    "Sharpness",
                    -50,
                    50,
                    ParameterFlags.ReadWrite) },

                {
                    ProjectorCommand.LumaSharpness,
                    new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.LumaSharpness,
                        typeof(LumaSharpness),
                        "Luma Filter level",
                        0,
                        2,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.ChromaSharpness,
                    new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.ChromaSharpness,
                        typeof(ChromaSharpness),
                        "Chroma Filter Level",
                        0,
                        2,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.MosquitoNR,
                    new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.MosquitoNR,
                        typeof(MosquitoNR),
                        "MPEG Filter Level",
                        0,
                        3,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.CCSEnabled,
                    new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.CCSEnabled,
                        typeof(bool),
                        "Cross Colour Suppression",
                        0,
                        1,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.RecursiveNR,
                    new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.RecursiveNR,
                        typeof(RecursiveNR),
                        "TRNR Filter Level",
                        0,
                        3,
                        ParameterFlags.ReadWrite)
                },

                #endregion VideoFilters

                #region 3D

                {
                    ProjectorCommand.Enable3D,
                    new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.Enable3D,
                        typeof(bool),
                        "Enables 3D",
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Format3D,
                    new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.Format3D,
                        typeof(Format3D),
                        "3D format",
                        0,
                        4,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.FrameMultiplier3D,
                    new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.FrameMultiplier3D,
                        typeof(FrameMultiplier3D),
                        "3D Frame rate multiplier",
                        1,
                        3,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.DarkTime3D,
                    new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.DarkTime3D,
                        typeof(DarkTime3D),
                        "3D Dark time",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Dominance3D,
                    new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.Dominance3D,
                        typeof(Dominance3D),
                        "3D Dominance",
                        0,
                        1,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.SynchOffset3D,
                    new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.SynchOffset3D,
                        typeof(int),
                        "3D sync offset",
                        -15,
                        15,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.SynchPolarity3D,
                    new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.SynchPolarity3D,
                        typeof(SynchPolarity3D),
                        "3D sync polarity",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion 3D

                #region PIP

                {
                    ProjectorCommand.PipInput,
                    new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipInput,
                        typeof(PipInput),
                        "PIP Input",
                        0,
                        7,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.PipMode,
                    new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipMode,
                        typeof(PipMode),
                        "PIP Mode",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.PipPosition,
                    new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipPosition,
                        typeof(PipPosition),
                        "PIP Position",
                        0,
                        4,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.PipSize,
                    new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipSize,
                        typeof(PipSize),
                        "PIP Size",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.PipVPosition,
                    new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipVPosition,
                        typeof(int),
                        "PIP V-position",
                        0,
                        100,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.PipHPosition,
                    new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipHPosition,
                        typeof(int),
                        "PIP H-position",
                        0,
                        100,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion PIP

                #region VGASetup

                {
                    ProjectorCommand.VGASamples,
                    new ParameterInfo(
                        CommandCategory.VGASetup,
                        ProjectorCommand.VGASamples,
                        typeof(int),
                        "VGA Samples",
                        0,
                        1444,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.VGAPhase,
                    new ParameterInfo(
                        CommandCategory.VGASetup,
                        ProjectorCommand.VGAPhase,
                        typeof(int),
                        "VGA Phase",
                        -15,
                        15,
                        ParameterFlags.ReadWrite)
                },

                #endregion VGASetup

                #region Lamps

                {
                    ProjectorCommand.Lamp1Status,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Status,
                        typeof(LampStage),
                        "Lamp 1 Status",
                        0,
                        19,
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp2Status,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Status,
                        typeof(LampStage),
                        "Lamp 2 Status",
                        0,
                        19,
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp3Status,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Status,
                        typeof(LampStage),
                        "Lamp 3 Status",
                        0,
                        19,
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp4Status,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Status,
                        typeof(LampStage),
                        "Lamp 4 Status",
                        0,
                        19,
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.CompensationMode,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.CompensationMode,
                        typeof(CompensationMode),
                        "Compensation",
                        0,
                        1,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Compensation,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Compensation,
                        typeof(int),
                        "Compensation",
                        0,
                        200,
                        100,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Conditioning,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Conditioning,
                        typeof(bool),
                        "Conditioning",
                        0,
                        1,
                        1,
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.Lamp1Hours,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Hours,
                        typeof(int),
                        "Lamp1 hours",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp1Starts,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Starts,
                        typeof(int),
                        "Lamp1 strikes",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp2Hours,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Hours,
                        typeof(int),
                        "Lamp2 hours",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp2Starts,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Starts,
                        typeof(int),
                        "Lamp2 strikes",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp3Hours,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Hours,
                        typeof(int),
                        "Lamp3 hours",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp3Starts,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Starts,
                        typeof(int),
                        "Lamp3 strikes",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp4Hours,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Hours,
                        typeof(int),
                        "Lamp4 hours",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp4Starts,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Starts,
                        typeof(int),
                        "Lamp4 strikes",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp2Mode,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.LampMode,
                        typeof(Lamp2Mode),
                        "Lamp mode",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                   ProjectorCommand.Lamp4Mode,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.LampMode,
                        typeof(Lamp4Mode),
                        "Lamp mode",
                        0,
                        17,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.LampPower,
                    new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.LampPower,
                        typeof(int),
                        "Lamp power",
                        60,
                        100,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion Lamps

                #region ColorMax

                {
                    ProjectorCommand.TCGD1Data,
                    new ParameterInfo(
                        CommandCategory.ColorMax,
                        ProjectorCommand.TCGD1Data,
                        typeof(float[]),
                        "TCGD1 Data",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.TCGD2Data,
                    new ParameterInfo(
                        CommandCategory.ColorMax,
                        ProjectorCommand.TCGD2Data,
                        typeof(float[]),
                        "TCGD2 Data",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.MCGDData,
                    new ParameterInfo(
                        CommandCategory.ColorMax,
                        ProjectorCommand.MCGDData,
                        typeof(float[]),
                        "MCGD data",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion ColorMax

                #region Warp

                {
                    ProjectorCommand.GeometryEngine,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.GeometryEngine,
                        typeof(Warp.GeometryEngine),
                        "Warp selection",
                        0,
                        4,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Rotation,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Rotation,
                        typeof(int),
                        "Rotation angle",
                        -180,
                        180,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.WarpSlot,
                    new ParameterInfo(CommandCategory.Warp,
                    ProjectorCommand.WarpSlot,
                    typeof(Warp.WarpSlot),
                    "Warp slot",
                    0,
                    8,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                {
                    ProjectorCommand.VKeyStone,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.VKeyStone,
                        typeof(int),
                        "V-Keystone",
                        -50,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.HKeyStone,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.HKeyStone,
                        typeof(int),
                        "H-Keystone",
                        -50,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Corner4LLX,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4LLX,
                        typeof(int),
                        "Lower-Left X",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Corner4LLY,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4LLY,
                        typeof(int),
                        "Lower-Left Y",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Corner4LRX,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4LRX,
                        typeof(int),
                        "Lower-Right X",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Corner4LRY,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4LRY,
                        typeof(int),
                        "Lower-Right Y",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Corner4ULX,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4ULX,
                        typeof(int),
                        "Up-Left X",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Corner4ULY,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4ULY,
                        typeof(int),
                        "Up-Left Y",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Corner4URX,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4URX,
                        typeof(int),
                        "Up-Right X",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Corner4URY,
                    new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4URY,
                        typeof(int),
                        "Up-Right Y",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.WarpOverlay,
                    new ParameterInfo(
                        CommandCategory.WarpSlot,
                        ProjectorCommand.WarpOverlay,
                        typeof(bool),
                        "Warp-Map Overlay",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.WarpInput,
                    new ParameterInfo(CommandCategory.WarpSlot,
                    ProjectorCommand.WarpInput,
                    typeof(Warp.WarpInput),
                    "Warp-Map Input",
                    0,
                    1,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                {
                    ProjectorCommand.WarpFreeze,
                    new ParameterInfo(
                        CommandCategory.WarpSlot,
                        ProjectorCommand.WarpFreeze,
                        typeof(bool),
                        "Warp-Map Freeze",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion Warp

                #region EdgeBlend

                {
                    ProjectorCommand.EdgeBlendBlending,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.EdgeBlendBlending,
                        typeof(EdgeBlendBlending),
                        "EdgeBlendBlending",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendReset,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.EdgeBlendReset,
                        typeof(int),
                        "Resets Edge Blend parameters",
                        1,
                        7,
                        ParameterFlags.Write)
                },

                {
                    ProjectorCommand.EdgeBlendBLUTop,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTop,
                        typeof(int),
                        "BLU Top",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUTopLeft,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTopLeft,
                        typeof(int),
                        "BLU Top-Left",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUTopRight,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTopRight,
                        typeof(int),
                        "BLU Top-Right",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUBottom,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottom,
                        typeof(int),
                        "BLU Bottom",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUBottomLeft,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottomLeft,
                        typeof(int),
                        "BLU Bottom-Left",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUBottomRight,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottomRight,
                        typeof(int),
                        "BLU Bottom-Right",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUUnBlended,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUUnBlended,
                        typeof(int),
                        "BLU Middle",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUMiddleLeft,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUMiddleLeft,
                        typeof(int),
                        "BLU Middle-Left",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUMiddleRight,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUMiddleRight,
                        typeof(int),
                        "BLU Middle-Right",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUX1,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX1,
                        typeof(int),
                        "BLUR TopLeft-X",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUX2,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX2,
                        typeof(int),
                        "BLUR TopRight-X",
                        -100,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUX3,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX3,
                        typeof(int),
                        "BLUR BottomLeft-X",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUX4,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX4,
                        typeof(int),
                        "BLUR BottomRight-X",
                        -100,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUY1,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY1,
                        typeof(int),
                        "BLUR TopLeft-Y",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUY2,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY2,
                        typeof(int),
                        "BLUR TopRight-Y",
                        -100,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUY3,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY3,
                        typeof(int),
                        "BLUR BottomLeft-Y",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBLUY4,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY4,
                        typeof(int),
                        "BLUR BottomRight-Y",
                        -100,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendTop,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendTop,
                        typeof(int),
                        "Top blanking",
                        0,
                        720,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendBottom,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendBottom,
                        typeof(int),
                        "Bottom blanking",
                        0,
                        720,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendLeft,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendLeft,
                        typeof(int),
                        "Left blanking",
                        0,
                        1280,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.EdgeBlendRight,
                    new ParameterInfo(
                        CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendRight,
                        typeof(int),
                        "Right blanking",
                        0,
                        1280,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion EdgeBlend

                #region Status

                {
                    ProjectorCommand.Power,
                    new ParameterInfo(
                        CommandCategory.Status,
                        ProjectorCommand.Power,
                        typeof(bool),
                        "Power status",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Shutter,
                    new ParameterInfo(
                        CommandCategory.Status,
                        ProjectorCommand.Shutter,
                        typeof(bool),
                        "Shutter state",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Freeze,
                    new ParameterInfo(
                        CommandCategory.Status,
                        ProjectorCommand.Freeze,
                        typeof(bool),
                        "Freeze state",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion Status

                #region Edge Blend (New 2579 Projectors)

                {
                    ProjectorCommand.SCurvePower,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.SCurvePower,
                        typeof(int),
                        "S-Curve Power",
                        10,
                        25,
                        10,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Segmentation,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.Segmentation,
                        typeof(bool),
                        "Segmentation",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.ArrayHeight,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayHeight,
                        typeof(int),
                        "Array height",
                        1,
                        4,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.ArrayWidth,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayWidth,
                        typeof(int),
                        "Array width",
                        1,
                        4,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.ArrayHSet,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayHSet,
                        typeof(int),
                        "Array H-Position",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.ArrayVSet,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayVSet,
                        typeof(int),
                        "Array V-Position",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion

                #region Size/Position (New 2579 Projectors)

                {
                    ProjectorCommand.SizePosEnable,
                    new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.SizePosEnable,
                        typeof(bool),
                        "Enable",
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.SizePosScope,
                    new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.SizePosScope,
                        typeof(SizePosScope),
                        "Settings",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.SizePosAspectLock,
                    new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.SizePosAspectLock,
                        typeof(bool),
                        "Aspect Lock",
                        0,
                        1,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },

                {
                    ProjectorCommand.HSize,
                    new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.HSize,
                        typeof(int),
                        "H Size",
                        50,
                        5000,
                        1000,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },

                {
                    ProjectorCommand.VSize,
                    new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.VSize,
                        typeof(int),
                        "V Size",
                        50,
                        5000,
                        1000,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },

                #endregion

                #region Blanking (New 2579 Projectors)

                {
                    ProjectorCommand.BlankingEnable,
                    new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingEnable,
                        typeof(bool),
                        "Enable Blanking",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.BlankingTop,
                    new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingTop,
                        typeof(int),
                        "Top Blanking",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.BlankingBottom,
                    new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingBottom,
                        typeof(int),
                        "Bottom Blanking",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.BlankingLeft,
                    new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingLeft,
                        typeof(int),
                        "Left Blanking",
                        0,
                        255,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.BlankingRight,
                    new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingRight,
                        typeof(int),
                        "Right Blanking",
                        0,
                        255,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion

                #region Network (New 2579 Projectors)

                {
                    ProjectorCommand.ControlIP,
                    new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.ControlIP,
                        typeof(string),
                        "Control IP",
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.ControlSubnet,
                    new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.ControlSubnet,
                        typeof(string),
                        "Control Subnet",
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.ControlDHCP,
                    new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.ControlDHCP,
                        typeof(bool),
                        "Control DHCP",
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.LanIP,
                    new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.LanIP,
                        typeof(string),
                        "Lan IP",
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.LanSubnet,
                    new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.LanSubnet,
                        typeof(string),
                        "Lan Subnet",
                        ParameterFlags.ReadWrite)
                },

                {
                    ProjectorCommand.LanDHCP,
                    new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.LanDHCP,
                        typeof(bool),
                        "Lan DHCP",
                        ParameterFlags.ReadWrite)
                },

                #endregion

                #region Diagnostics

                {
                    ProjectorCommand.DMDTemp,
                    new ParameterInfo(
                        CommandCategory.Diagnostics,
                        ProjectorCommand.DMDTemp,
                        typeof(int),
                        "DMD temperature",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.InLetTemp,
                    new ParameterInfo(
                        CommandCategory.Diagnostics,
                        ProjectorCommand.InLetTemp,
                        typeof(int),
                        "Inlet temperature",
                        ParameterFlags.Read)
                },

                #endregion Diagnostics

                #region Setup

                {
                    ProjectorCommand.SystemConfig,
                    new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.SystemConfig,
                        typeof(SystemConfig),
                        "Configuration",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Latency,
                    new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.Latency,
                        typeof(Latency),
                        "Display processing",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.Orientation,
                    new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.Orientation,
                        typeof(Orientation),
"Orientation",
                        0,
                        3,
                       ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                {
                    ProjectorCommand.IRAddress,
                    new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.IRAddress,
                        typeof(int),
                        "IR Address",
                        0,
                        255,
                        ParameterFlags.ReadWrite)
                },

                {
                   ProjectorCommand.VerticalMode,
                   new ParameterInfo(
                       CommandCategory.Setup,
                       ProjectorCommand.VerticalMode,
                       typeof(VerticalMode),
                       "Vertical Mode",
                       0,
                       1,
                       0,
                       ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                {
                    ProjectorCommand.FormatterPattern,
                    new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.FormatterPattern,
                        typeof(FormatterPattern),
                        "Formatter pattern",
                        0,
                        21,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                #endregion Setup

                #region Information

                {
                    ProjectorCommand.ModelName,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.ModelName,
                        typeof(string),
                        "Model name",
                        ParameterFlags.Read)
                },

                {
                   ProjectorCommand.LensVersion,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.LensVersion,
                        typeof(string),
                        "Lens version",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp4Serial,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Lamp4Serial,
                        typeof(string),
                        "Lamp4 serial no",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp3Serial,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Lamp3Serial,
                        typeof(string),
                        "Lamp3 serial no",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp2Serial,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Lamp2Serial,
                        typeof(string),
                        "Lamp2 serial no",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.BoardID,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.BoardID,
                        typeof(int),
                        "Board ID",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.BoardID3D,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.BoardID3D,
                        typeof(int),
                        "3D board ID",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.SequenceVersion,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.SequenceVersion,
                        typeof(string),
                        "Formatter seq version",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Serial,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Serial,
                        typeof(string),
                        "Serial number",
                        ParameterFlags.Read)
                },

                {
                   ProjectorCommand.SoftwareVersion,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.SoftwareVersion,
                        typeof(string),
                        "Software version",
                        ParameterFlags.Read)
                },

                {
                   ProjectorCommand.FactoryROMVersion,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.FactoryROMVersion,
                        typeof(string),
                        "Factory ROM version",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.FirmwareVersion,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.FirmwareVersion,
                        typeof(string),
                        "Firmware version",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.FirmwareVersion3D,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.FirmwareVersion3D,
                        typeof(string),
                        "3D firmware version",
                        ParameterFlags.Read)
                },

                {
                    ProjectorCommand.Lamp1Serial,
                    new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Lamp1Serial,
                        typeof(string),
                        "Lamp1 serial no",
                        ParameterFlags.Read)
                }

                #endregion Information
            };
        }

        /// <summary>
        /// Gives the word names for commands whose values are text, and returns null for every
        /// other command, including enum-typed entries such as Gamma or Input2D, so callers must
        /// test for null before indexing. Each case builds a new array on each call, so a caller
        /// that changes the returned array does not affect later calls. The lists here match
        /// GetCommandValues case for case, but the two switches are separate code.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Every case returns from inside its block, so control only reaches the final return
            // for commands that have no case here.
            switch (parameter)
            {
                // In the table, TestPattern is typed TestPattern with limits 0 to 13. That gives
                // fourteen values, and the array below holds fourteen names, one for each value in
                // that range.
                case ProjectorCommand.TestPattern:
                    {
                        // Adding a pattern means raising the table's upper limit of 13 and
                        // extending both this array and the one in GetCommandValues, so that the
                        // name count keeps matching the range.
                        return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker",
                                   "whitefield","blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                    }

                // Format3D is limited to 0 to 4 in the table, which is five values, matching the
                // five names here. It is also one of the keys Is3DParameter reports, so the
                // projector-filtered queries drop it for non-3D units, but this lookup still
                // answers for it because it never sees a projector.
                case ProjectorCommand.Format3D:
                    {
                        // auto sits at index 0, the table's minimum for Format3D, and sbs sits at
                        // index 4, its maximum.
                        return new[] { "auto", "seq", "fpack", "tab", "sbs" };
                    }

                // FormatterPattern is a Setup entry with limits 0 to 21, which is twenty-two
                // values, and the array below holds twenty-two names.
                case ProjectorCommand.FormatterPattern:
                    {
                        // Counting the names: white to align is ten, h-ramp, v-ramp and max_lumens
                        // bring it to thirteen, the eight native_ names bring it to twenty-one,
                        // and off is the twenty-second, at index 21, the table maximum.
                        return new[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align",
                                   "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black",
                                   "native_green", "native_red", "native_blue", "native_magenta", "native_cyan",
                                   "native_yellow", "off" };
                    }

                // Dominance3D is flagged ReadWrite in the Settings3D category with limits 0 to 1,
                // which allows two values and so two names.
                case ProjectorCommand.Dominance3D:
                    {
                        // Because Dominance3D is also in Is3DParameter, it drops out of the
                        // projector-filtered lists on 2D units, although this lookup still returns
                        // these two names for it.
                        return new[] { "left", "right" };
                    }

                // SynchPolarity3D has limits 0 to 1 and spells out Read, Write and GlobalSetting,
                // so it is returned when a caller asks GetParameters for GlobalSetting.
                case ProjectorCommand.SynchPolarity3D:
                    {
                        // pos is index 0 and neg index 1, covering the two values allowed by the
                        // table limits.
                        return new[] { "pos", "neg" };
                    }

                // SizePosScope carries GlobalSetting itself, while HSize, VSize and
                // SizePosAspectLock, which share its SizePosition category, carry ModalSetting
                // instead.
                case ProjectorCommand.SizePosScope:
                    {
                        // There are two names for the 0 to 1 range: global at index 0 and modal at
                        // index 1.
                        return new[] { "global", "modal" };
                    }

                // CompensationMode is in the Lamps category but is in none of the three lamp-count
                // lists. The projector-filtered queries therefore never return it, while this
                // lookup and the category queries do.
                case ProjectorCommand.CompensationMode:
                    {
                        // auto is index 0 and manual index 1, matching limits 0 to 1. The
                        // neighbouring Compensation entry is a plain int from 0 to 200, with 100
                        // given after its limits, and has no word list.
                        return new[] { "auto", "manual" };
                    }

                // VerticalMode is one of the few entries written with three numbers, 0, 1, 0, so
                // the value after its limits is the minimum itself.
                case ProjectorCommand.VerticalMode:
                    {
                        // vertical comes first at index 0 and normal second at index 1.
                        return new[] { "vertical", "normal" };
                    }

                // WarpInput sits in CommandCategory.WarpSlot, not Warp, and is also written with
                // 0, 1, 0.
                case ProjectorCommand.WarpInput:
                    {
                        // main is index 0 and sub index 1, for the two values the table allows.
                        return new[] { "main", "sub" };
                    }
            }

            // Reached by every command without a case, including ones that have an enum type and
            // limits in the table. Callers get null here, not an empty array, so a length check
            // alone is not enough.
            return null;
        }

        /// <summary>
        /// Collects the keys whose info category equals the argument, in the dictionary's
        /// enumeration order, with no projector filter. It returns an empty list, never null, when
        /// nothing matches. For example, CommandCategory.WarpSlot yields three keys, while
        /// CommandCategory.Warp yields thirteen: the geometry engine, rotation, warp slot, two
        /// keystones and eight corner coordinates.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is built on each call, so the caller owns it and can sort or trim it
            // freely.
            var parameters = new List<ProjectorCommand>();

            // Changing the shared dictionary while this loop is running makes its enumerator throw
            // InvalidOperationException, so callers must not add to or remove from Parameters from
            // inside code that this loop calls back into.
            foreach (var item in Parameters)
            {
                // Compares the category stored in the info, so the category written in the table
                // entry decides the match, not the region the entry appears under.
                if (item.Value.Category == category)
                {
                    // Adds the key itself: for Input2D the result holds Input2D, even though its
                    // info carries ProjectorCommand.Input.
                    parameters.Add(item.Key);
                }
            }

            // For CommandCategory.Input this returns four keys: Input, Input2D, Input3D and
            // TestPattern. Input3D is included because this overload ignores 3D support.
            return parameters;
        }

        /// <summary>
        /// Returns every key whose flags contain all of the requested bits; extra bits on an entry
        /// do not exclude it. Among the entries that spell their flags out, asking for ModalSetting
        /// returns VPosition, HPosition, SizePosAspectLock, HSize and VSize.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // The result is a fresh list built for this call; it is empty rather than null when no
            // entry has all the requested bits.
            var parameters = new List<ProjectorCommand>();

            // No projector filter is applied here, so 3D keys and every lamp entry are included
            // whenever their flags match.
            foreach (var item in Parameters)
            {
                // Masking the entry's flags with the request and comparing the result to the
                // request is true only when every requested bit is set. Asking for Read | Write
                // matches an entry with Read, Write and GlobalSetting, because masking leaves Read
                // | Write. It does not match Lamp1Hours, whose Read alone masks to Read. A request
                // with no bits set masks every entry to zero and so matches all of them.
                if ((item.Value.Flags & flags) == flags)
                {
                    // Only keys are returned, so a caller that needs labels or limits either looks
                    // each key up in Parameters or uses GetParameterInfo instead.
                    parameters.Add(item.Key);
                }
            }

            // Entries appear in enumeration order, the same order the category overload produces.
            return parameters;
        }

        /// <summary>
        /// Applies the same flag test and then trims the result to what the given projector
        /// supports. 3D keys are dropped unless Is3DProjector is true, and Lamps-category entries
        /// are kept only if they appear in the list for a LampCount of 1, 2 or 4. Entries in every
        /// other category pass straight through. The filter matches GetParameterInfo(Projector,
        /// ParameterFlags) step for step; this overload returns keys and that one returns infos.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // The result starts empty and only ever grows by one key per passing entry, so no key
            // can appear twice.
            var parameters = new List<ProjectorCommand>();

            foreach (var item in Parameters)
            {
                // The key, not the command inside the info, is what the 3D and lamp lists are
                // tested against, which keeps Input3D and Lamp4Mode apart from the shared commands
                // their infos carry.
                var command = item.Key;

                // This test fails when any requested bit is missing from the entry. The projector
                // is first read after this test, so a null projector only throws once some entry
                // passes it.
                if ((item.Value.Flags & flags) != flags)
                {
                    // Entries lacking a requested bit are skipped before any projector property is
                    // read.
                    continue;
                }

                // 3D support is decided by the key alone, not by category. BoardID3D and
                // FirmwareVersion3D, which live in Information, are dropped on a non-3D unit,
                // while Input and Input2D stay.
                if (!projector.Is3DProjector && Is3DParameter(command))
                {
                    // Skipping here happens before the lamp branch, so a 3D key never reaches the
                    // lamp filter.
                    continue;
                }

                // Lamps is the only category with a per-count filter. The lamp serial entries are
                // in Information, so they take the else branch and are kept for every lamp count,
                // even though the lamp lists name them.
                if (item.Value.Category == CommandCategory.Lamps)
                {
                    // A one-lamp unit keeps only LampPower, Lamp1Hours and Lamp1Starts from this
                    // category. With flags Read that is three entries; with Write it is only
                    // LampPower, since the hours and strikes entries are Read alone.
                    if (projector.LampCount == 1 && IsSingleLampParameter(command))
                    {
                        // Adds the key for a single-lamp unit.
                        parameters.Add(item.Key);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(command))
                    {
                        // A two-lamp unit keeps six Lamps entries when asked for Read: Lamp2Mode,
                        // LampPower, and the hours and strikes of lamps 1 and 2. Asked for Write,
                        // it keeps only Lamp2Mode and LampPower.
                        parameters.Add(item.Key);
                    }
                    else if(projector.LampCount == 4 && IsQuadLampParameter(command))
                    {
                        // A four-lamp unit keeps ten Lamps entries when asked for Read: Lamp4Mode,
                        // LampPower, and eight hours and strikes counters. Any other LampCount,
                        // such as 0 or 3, matches no branch, so no Lamps entry is added. The
                        // status entries, CompensationMode, Compensation and Conditioning are in
                        // no list and are left out for every count.
                        parameters.Add(item.Key);
                    }
                }
                else
                {
                    // Non-lamp entries that passed both the flag test and the 3D test are always
                    // kept.
                    parameters.Add(item.Key);
                }
            }

            // As an example, a 2D one-lamp unit asked for Read gets the matching entries of every
            // category except the ten 3D keys and all Lamps entries other than LampPower,
            // Lamp1Hours and Lamp1Starts.
            return parameters;
        }

        /// <summary>
        /// Returns the infos rather than the keys, under the same flag, 3D and lamp-count rules, so
        /// a caller gets labels, types and limits in one pass. Two infos in the result can carry
        /// the same command. Input, Input2D and Input3D all carry ProjectorCommand.Input, and
        /// Lamp2Mode and Lamp4Mode both carry ProjectorCommand.LampMode.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // A fresh list for the caller; it is empty when nothing passes the filters.
            var parameters = new List<ParameterInfo>();

            foreach (var item in Parameters)
            {
                // The key is kept aside because the 3D and lamp tests use it, while the value is
                // what gets returned.
                var command = item.Key;

                // This is the same subset test as in the key-returning overload. Among the entries
                // that spell out their flags, a request for Read | ModalSetting keeps only the
                // five size and position entries.
                if ((item.Value.Flags & flags) != flags)
                {
                    // Entries missing any requested bit are skipped, and the projector is not
                    // consulted for them.
                    continue;
                }

                // The key is checked before the category, so a 3D key is removed whichever
                // category it sits in, including Information.
                if (!projector.Is3DProjector && Is3DParameter(command))
                {
                    // Skipped 3D entries never reach the lamp filter below.
                    continue;
                }

                // Only Lamps-category infos are matched against the lamp lists. Information
                // entries such as Lamp1Serial go to the else branch and are returned whatever the
                // lamp count.
                if (item.Value.Category == CommandCategory.Lamps)
                {
                    // For one lamp, the infos for LampPower, Lamp1Hours and Lamp1Starts are the
                    // only Lamps entries that get through.
                    if (projector.LampCount == 1 && IsSingleLampParameter(command))
                    {
                        // Adds the info itself, so the caller sees LampPower's limits of 60 to
                        // 100.
                        parameters.Add(item.Value);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(command))
                    {
                        // For two lamps, Lamp2Mode's info comes through with its 0 to 3 limits,
                        // and Lamp4Mode's 0 to 17 info does not.
                        parameters.Add(item.Value);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                    {
                        // For four lamps it is the other way round: Lamp4Mode's 0 to 17 info comes
                        // through, and Lamp2Mode's does not.
                        parameters.Add(item.Value);
                    }
                }
                else
                {
                    // Infos from every category other than Lamps are added once they pass the flag
                    // and 3D tests.
                    parameters.Add(item.Value);
                }
            }

            // The result is an empty list, never null, when no entry passes.
            return parameters;
        }

        /// <summary>
        /// A category query that returns infos as an array, whereas the category overload of
        /// GetParameters returns keys as a list. For example, CommandCategory.EdgeBlendBLU gives
        /// nine infos: top, top-left, top-right, bottom, bottom-left, bottom-right, the one
        /// labelled middle, and the two middle sides, each limited to 0 to 63.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Matches are gathered in a list and copied to an array at the end, so the length
            // equals the match count; no match gives a zero-length array, not null.
            var parameters = new List<ParameterInfo>();

            // For CommandCategory.EdgeBlendBLUR this yields eight corner offsets whose limits
            // depend on side. The TopLeft and BottomLeft entries run 0 to 100, and the TopRight
            // and BottomRight entries run -100 to 0, for both X and Y.
            foreach (var item in Parameters)
            {
                // CommandCategory.EdgeBlendWidth yields four infos: top and bottom blanking run 0
                // to 720, and left and right run 0 to 1280. CommandCategory.Blanking yields five:
                // an on/off flag, top and bottom from 0 to 100, and left and right from 0 to 255.
                if (item.Value.Category == category)
                {
                    // CommandCategory.EdgeBlend collects EdgeBlendBlending, the write-only
                    // EdgeBlendReset with limits 1 to 7, SCurvePower from 10 to 25, Segmentation,
                    // array width and height from 1 to 4, and array positions from 0 to 3.
                    parameters.Add(item.Value);
                }
            }

            // The copy to an array means later calls build new arrays, and the caller's array is
            // not tied to the shared table's contents.
            return parameters.ToArray();
        }

        /// <summary>
        /// Returns the same word lists as GetParameterValues, case for case, and null for every
        /// other command. The two switches are written separately, so editing one list leaves the
        /// other unchanged.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                // TestPattern is an Input-category entry with Read, Write and GlobalSetting, so a
                // GlobalSetting query lists it, and this case supplies its fourteen names.
                case ProjectorCommand.TestPattern:
                    {
                        // greyvbars is at index 0, the table minimum, and convergence is at index
                        // 13, the maximum.
                        return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker",
                                   "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                    }

                // Format3D is flagged ReadWrite in Settings3D. Its neighbour FrameMultiplier3D,
                // whose limits start at 1 rather than 0, has no word list here.
                case ProjectorCommand.Format3D:
                    {
                        // Five names cover Format3D's 0 to 4 range.
                        return new[] { "auto", "seq", "fpack", "tab", "sbs" };
                    }

                // FormatterPattern is in Setup with Read, Write and GlobalSetting, next to
                // Orientation and Latency, which get no names from this method.
                case ProjectorCommand.FormatterPattern:
                    {
                        // native_yellow is at index 20 and off at index 21, the last value the
                        // table allows.
                        return new[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align",
                                   "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black",
                                   "native_green", "native_red","native_blue", "native_magenta", "native_cyan",
                                   "native_yellow", "off" };
                    }

                // Dominance3D is flagged ReadWrite, while SynchPolarity3D, the next case, spells
                // out Read, Write and GlobalSetting.
                case ProjectorCommand.Dominance3D:
                    {
                        // right sits at index 1, Dominance3D's table maximum.
                        return new[] { "left", "right" };
                    }

                // SynchPolarity3D sits beside SynchOffset3D, an int from -15 to 15, which has no
                // word list.
                case ProjectorCommand.SynchPolarity3D:
                    {
                        // neg sits at index 1, SynchPolarity3D's maximum.
                        return new[] { "pos", "neg" };
                    }

                // SizePosScope's two names are the only words offered for the SizePosition
                // category; the other entries in that category are ints and booleans.
                case ProjectorCommand.SizePosScope:
                    {
                        // modal is at index 1, the upper limit of SizePosScope.
                        return new[] { "global", "modal" };
                    }

                // CompensationMode is flagged ReadWrite in the Lamps category.
                case ProjectorCommand.CompensationMode:
                    {
                        // manual is at index 1, the upper limit of CompensationMode.
                        return new[] { "auto", "manual" };
                    }

                // VerticalMode lives in Setup alongside Orientation, limited 0 to 3, and Latency,
                // limited 0 to 1, neither of which has a case here.
                case ProjectorCommand.VerticalMode:
                    {
                        // normal is at index 1, the upper limit of VerticalMode.
                        return new[] { "vertical", "normal" };
                    }

                // WarpInput is the only WarpSlot entry with a word list; WarpOverlay and
                // WarpFreeze are booleans without limits.
                case ProjectorCommand.WarpInput:
                    {
                        // sub is at index 1, the upper limit of WarpInput.
                        return new[] { "main", "sub" };
                    }
            }

            // Null is also returned for enum-typed Warp entries such as GeometryEngine and
            // WarpSlot, which get no names from this method.
            return null;
        }

        /// <summary>
        /// A hand-kept list of the keys that belong only to 3D-capable units. The projector
        /// overloads of GetParameters and GetParameterInfo use it to drop those keys when
        /// Is3DProjector is false. It tests keys, not categories, so it covers the Information
        /// entries BoardID3D and FirmwareVersion3D and leaves out Input2D and Input.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Input3D is limited to 0 to 11, three more values than Input2D's 0 to 8, and its
                // info carries ProjectorCommand.Input.
                case ProjectorCommand.Input3D:
                // Enable3D is a ReadWrite boolean with no limits.
                case ProjectorCommand.Enable3D:
                // FrameMultiplier3D runs 1 to 3, one of the few enum entries whose range does not
                // start at 0.
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                // DarkTime3D runs 0 to 3 and, unlike Enable3D, carries GlobalSetting.
                case ProjectorCommand.DarkTime3D:
                // SynchOffset3D runs -15 to 15, thirty-one values, the same span as VGAPhase.
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                // BoardID3D is a read-only int in Information and is also listed by
                // IsReadOnlyParameter.
                case ProjectorCommand.BoardID3D:
                // FirmwareVersion3D is a read-only string in Information.
                case ProjectorCommand.FirmwareVersion3D:
                    return true;
            }

            // Every other key, Invalid included, counts as not 3D.
            return false;
        }

        /// <summary>
        /// Lists what a one-lamp unit shows from the lamp parameters. Only Lamps-category entries
        /// are filtered with it, so Lamp1Serial, an Information entry, is never decided by this
        /// list in the projector-filtered queries.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // LampPower appears in all three lamp lists. It runs 60 to 100, with 100 given
                // after its limits, and carries GlobalSetting.
                case ProjectorCommand.LampPower:
                // Lamp1Hours and Lamp1Starts are read-only ints with no limits.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    return true;
            }

            // Everything else, including Conditioning, is false here.
            return false;
        }

        /// <summary>
        /// The two-lamp list adds Lamp2Mode and lamp 2's hours, strikes and serial to the
        /// single-lamp set. Lamp4Mode is absent, so a two-lamp unit never gets the 0 to 17 mode
        /// entry.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp2Mode is typed Lamp2Mode with limits 0 to 3, and its info carries
                // ProjectorCommand.LampMode, the same command as Lamp4Mode's info.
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
            // Keys for lamps 3 and 4 return false here.
            return false;
        }

        /// <summary>
        /// The four-lamp list holds LampPower, Lamp4Mode, and the hours, strikes and serial for all
        /// four lamps. Lamp2Mode is not in it, so a four-lamp unit gets only the 0 to 17 mode
        /// entry.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp4Mode runs 0 to 17, which is eighteen values.
                case ProjectorCommand.Lamp4Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                // Lamp3 entries appear only in this list, so only four-lamp units get them; a
                // LampCount of 3 matches no branch in the callers.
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

            // All other keys, Lamp2Mode included, return false.
            return false;
        }

        /// <summary>
        /// Answers from its own case list, not from the table's flags. Its twenty-nine keys are
        /// exactly the entries whose flags are Read alone. EdgeBlendReset, which is Write only, is
        /// not listed and returns false, as does any key absent from the table. A new read-only
        /// entry has to be added both to the table and to this list for the two to keep agreeing.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // The eight lamp hours and strikes counters are all ints without limits.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                // The Information keys follow. BoardID and BoardID3D are ints; the rest are
                // strings.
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
                // These are the two Diagnostics temperatures, both ints without limits.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                // The lamp status entries are typed LampStage with limits 0 to 19, yet are read
                // only.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus is the only read-only entry in CommandCategory.None; its
                // neighbour ColorTemp is ReadWrite.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }

            // Writable keys such as Power, Shutter and the network addresses return false.
            return false;
        }

        /// <summary>
        /// This is the public entry to the table and the only place the table gets built. The
        /// getter hands back the same dictionary on every call, so adding, removing or replacing
        /// entries through it changes what every static query in this class sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The first read builds the table, and later reads reuse it.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }

                // Returns the shared instance itself, not a new dictionary per call.
                return _parameters;
            }
        }
    }
}
