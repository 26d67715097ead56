/*
 * Holds one lazily built, shared lookup table that maps each projector command to a ParameterInfo
 * describing its category, value type, display name, numeric range and access flags, and answers
 * static queries over it. The Parameters getter builds the table on first read, and every
 * GetParameters and GetParameterInfo overload reads it through that getter.
 * The projector-aware overloads narrow
 * the table in three steps: an all-bits flag test, a 3D check through Is3DParameter, and a
 * lamp-count check through the single, dual and quad lamp predicates. GetParameterValues and
 * GetCommandValues return identical fixed text choices for a handful of enumerated commands, and
 * IsReadOnlyParameter answers from its own list rather than from the table.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8002D
{
    /// <summary>
    /// Parameter table and operations for the Mercury8002D Projector.
    /// </summary>
    public sealed class ProjectorParameters
    {
        // The parameter table.
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// The parameter dictionary. Associates a projector command with a parameter.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Builds the table on the first read and then hands back that same Dictionary instance
            // on every later read, so a caller that adds, removes or replaces entries through it
            // changes what every other lookup in this class sees afterwards.
            get
            {
                // A null backing field is the only sign that the table has not been built yet; the
                // getter is the only place that assigns it, so until some code reads Parameters
                // the field stays null.
                if (_parameters == null)
                {
                    // The whole collection initializer runs inside this call, so any exception
                    // raised while building, such as a repeated key, surfaces here on the first
                    // read and leaves the field null; the next read then tries the build again
                    // from scratch.
                    _parameters = CreateParameterTable();
                }

                // Both the first-build path and every cached read end here, returning the one
                // shared dictionary.
                return _parameters;
            }
        }

        #region Parameter table

        /// <summary>
        /// Builds the table mapping parameters to parameter information for the Mercury8002D Projector.
        /// </summary>
        /// <returns>Returns the parameter lookup table.</returns>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries go in through Dictionary.Add, so a key used twice throws ArgumentException
            // on the first build. Most keys match the command stored in their ParameterInfo, but
            // Input2D and Input3D store Input, and Lamp2Mode and Lamp4Mode store LampMode, so
            // several keys share one command value. The constructor overloads differ by trailing
            // arguments: flags only; a minimum and maximum; or a minimum, maximum and a third
            // value within that range, e.g. 60, 100, 100 for LampPower and 0, 100, 50 for the PIP
            // positions. Invalid uses a command-only overload.
            return new Dictionary<ProjectorCommand, ParameterInfo>
            {
                // Catch-all for invalid parameter choices.
                {
                    ProjectorCommand.Invalid, new ParameterInfo(
                        ProjectorCommand.Invalid)
                },
                /* -------------------- Common ------------------- */
                // \#00065 1\r Discovery status.
                {
                    ProjectorCommand.DiscoveryStatus, new ParameterInfo(
                        CommandCategory.None,
                        ProjectorCommand.DiscoveryStatus,
                        typeof(string),
                        "Discovery",
                        ParameterFlags.Read)
                },
                // Colour temperature.
                {
                    ProjectorCommand.ColorTemp, new ParameterInfo(
                        CommandCategory.None,
                        ProjectorCommand.ColorTemp,
                        typeof(ColorTemp),
                        "Colour temperature",
                        0,
                        3,
                        ParameterFlags.ReadWrite)
                },
                /* -------------------- Input ------------------- */
                // Source input.
                {
                    ProjectorCommand.Input, new ParameterInfo(
                        CommandCategory.Input,
                        ProjectorCommand.Input,
                        typeof(Input2D),
                        "Input source",
                        0,
                        8,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Input2D, new ParameterInfo(
                        CommandCategory.Input,
                        ProjectorCommand.Input,
                        typeof(Input2D),
                        "Input source",
                        0,
                        8,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Input3D, new ParameterInfo(
                        CommandCategory.Input,
                        ProjectorCommand.Input,
                        typeof(Input3D),
                        "Input source",
                        0,
                        11,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // Test pattern.
                {
                    ProjectorCommand.TestPattern, new ParameterInfo(
                        CommandCategory.Input,
                        ProjectorCommand.TestPattern,
                        typeof(TestPattern),
                        "Test pattern",
                        0,
                        13,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                /* ------------------ Input Config ------------------- */
                // Component colour space.
                {
                    ProjectorCommand.ComponentColorSpace, new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.ComponentColorSpace,
                        typeof(ComponentColorSpace),
                        "Comp Colour Space",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Component mode.
                {
                    ProjectorCommand.ComponentSyncType, new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.ComponentSyncType,
                        typeof(ComponentSyncType),
                        "Component Mode",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // DVI Boost EQ.
                {
                    ProjectorCommand.DviBoostEq, new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.DviBoostEq,
                        typeof(bool),
                        "DVI Boost EQ",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Dual HDMI/DVI ports.
                {
                    ProjectorCommand.DviPort, new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.DviPort,
                        typeof(DviPort),
                        "DVI port",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Digital colour space.
                {
                    ProjectorCommand.DigitalColorSpace, new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.DigitalColorSpace,
                        typeof(DigitalColorSpace),
                        "HDMI/DVI Colour space",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Digital input range.
                {
                    ProjectorCommand.DigitalRange, new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.DigitalRange,
                        typeof(DigitalRange),
                        "HDMI/DVI Range",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // 3G SDI stream type
                {
                    ProjectorCommand.Stream3GSDI, new ParameterInfo(
                        CommandCategory.InputConfig,
                        ProjectorCommand.Stream3GSDI,
                        typeof(Stream3GSDI),
                        "3G SDI Stream",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                /* -------------------- Image ------------------- */
                // Image brightness.
                {
                    ProjectorCommand.Brightness, new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Brightness,
                        typeof(int),
                        "Brightness",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Image contrast.
                {
                    ProjectorCommand.Contrast, new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Contrast,
                        typeof(int),
                        "Contrast",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Image saturation.
                {
                    ProjectorCommand.Saturation, new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Saturation,
                        typeof(int),
                        "Saturation",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Image hue.
                {
                    ProjectorCommand.Hue, new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Hue,
                        typeof(int),
                        "Hue",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Digital black level offset.
                {
                    ProjectorCommand.BlackLevelOffset, new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.BlackLevelOffset,
                        typeof(BlackLevelOffset),
                        "Black level offset",
                        0,
                        1,
                        ParameterFlags.ReadWrite)
                },
                // Gamma selection.
                {
                    ProjectorCommand.Gamma, new ParameterInfo(
                        CommandCategory.Image,
                        ProjectorCommand.Gamma,
                        typeof(Gamma),
                        "Gamma",
                        0,
                        6,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                /* -------------------- Color ------------------- */
                // Gamut selection.
                {
                    ProjectorCommand.Gamut, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.Gamut,
                        typeof(Gamut),
                        "Gamut",
                        0,
                        9,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Red DMD status.
                {
                    ProjectorCommand.RedDmd, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.RedDmd,
                        typeof(bool),
                        "Red DMD status",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Image red gain.
                {
                    ProjectorCommand.RedGain, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.RedGain,
                        typeof(int),
                        "Red gain",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Image red lift.
                {
                    ProjectorCommand.RedLift, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.RedLift,
                        typeof(int),
                        "Red lift",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Blue DMD status.
                {
                    ProjectorCommand.BlueDmd, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.BlueDmd,
                        typeof(bool),
                        "Blue DMD status",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Image blue gain.
                {
                    ProjectorCommand.BlueGain, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.BlueGain,
                        typeof(int),
                        "Blue gain",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Image blue lift.
                {
                    ProjectorCommand.BlueLift, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.BlueLift,
                        typeof(int),
                        "Blue lift",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Green DMD status.
                {
                    ProjectorCommand.GreenDmd, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.GreenDmd,
                        typeof(bool),
                        "Green DMD status",
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Image green gain.
                {
                    ProjectorCommand.GreenGain, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.GreenGain,
                        typeof(int),
                        "Green gain",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Image green lift.
                {
                    ProjectorCommand.GreenLift, new ParameterInfo(
                        CommandCategory.Color,
                        ProjectorCommand.GreenLift,
                        typeof(int),
                        "Green lift",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                /* -------------------- Size & Position ------------------- */
                // Image V-position.
                {
                    ProjectorCommand.VPosition, new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.VPosition,
                        typeof(int),
                        "V-Position",
                        -50,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },
                // Image H-position.
                {
                    ProjectorCommand.HPosition, new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.HPosition,
                        typeof(int),
                        "H-Position",
                        -50,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },
                /* -------------------- Geometry ------------------- */
                // Aspect ratio selection.
                {
                    ProjectorCommand.AspectRatio, new ParameterInfo(
                        CommandCategory.Geometry,
                        ProjectorCommand.AspectRatio,
                        typeof(AspectRatio),
                        "Aspect ratio",
                        0,
                        4,
                        ParameterFlags.ReadWrite)
                },
                // Overscan percentage.
                {
                    ProjectorCommand.Overscan, new ParameterInfo(
                        CommandCategory.Geometry,
                        ProjectorCommand.Overscan,
                        typeof(Overscan),
                        "Overscan percentage",
                        0,
                        3,
                        ParameterFlags.ReadWrite)
                },
                // Pin barrel.
                {
                    ProjectorCommand.PinBarrel, new ParameterInfo(
                        CommandCategory.Geometry,
                        ProjectorCommand.PinBarrel,
                        typeof(int),
                        "Pin barrel",
                        -20,
                        20,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                /* ------------------ Video Filters ------------------- */
                // Detail enhancement.
                {
                    ProjectorCommand.Detail, new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.Detail,
                        typeof(int),
                        "Detail Enhancement",
                        0,
                        100,
                        ParameterFlags.ReadWrite)
                },
                // Video image sharpness.
                {
                    ProjectorCommand.Sharpness, new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.Sharpness,
                        typeof(int),
                        "Sharpness",
                        -50,
                        50,
                        ParameterFlags.ReadWrite)
                },
                // Video image luma filter.
                {
                    ProjectorCommand.LumaSharpness, new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.LumaSharpness,
                        typeof(LumaSharpness),
                        "Luma Filter level",
                        0,
                        2,
                        ParameterFlags.ReadWrite)
                },
                // Video image chroma filter.
                {
                    ProjectorCommand.ChromaSharpness, new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.ChromaSharpness,
                        typeof(ChromaSharpness),
                        "Chroma Filter Level",
                        0,
                        2,
                        ParameterFlags.ReadWrite)
                },
                // Video MPEG noise reduction (Mosquito NR).
                {
                    ProjectorCommand.MosquitoNR, new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.MosquitoNR,
                        typeof(MosquitoNR),
                        "MPEG Filter Level",
                        0,
                        3,
                        ParameterFlags.ReadWrite)
                },
                // Cross colour suppression.
                {
                    ProjectorCommand.CCSEnabled, new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.CCSEnabled,
                        typeof(bool),
                        "Cross Colour Suppression",
                        0,
                        1,
                        ParameterFlags.ReadWrite)
                },
                // Video recursive noise reduction.
                {
                    ProjectorCommand.RecursiveNR, new ParameterInfo(
                        CommandCategory.VideoFilters,
                        ProjectorCommand.RecursiveNR,
                        typeof(RecursiveNR),
                        "TRNR Filter Level",
                        0,
                        3,
                        ParameterFlags.ReadWrite)
                },
                /* ------------------ 3D Video ------------------- */
                // Enable 3D.
                {
                    ProjectorCommand.Enable3D, new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.Enable3D,
                        typeof(bool),
                        "Enables 3D",
                        ParameterFlags.ReadWrite)
                },
                // 3D format.
                {
                    ProjectorCommand.Format3D, new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.Format3D,
                        typeof(Format3D),
                        "3D format",
                        0,
                        4,
                        ParameterFlags.ReadWrite)
                },
                // 3D frame multiplier.
                {
                    ProjectorCommand.FrameMultiplier3D, new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.FrameMultiplier3D,
                        typeof(FrameMultiplier3D),
                        "3D Frame rate multiplier",
                        1,
                        3,
                        ParameterFlags.ReadWrite)
                },
                // 3D dark time.
                {
                    ProjectorCommand.DarkTime3D, new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.DarkTime3D,
                        typeof(DarkTime3D),
                        "3D Dark time",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // 3D dominance.
                {
                    ProjectorCommand.Dominance3D, new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.Dominance3D,
                        typeof(Dominance3D),
                        "3D Dominance",
                        0,
                        1,
                        ParameterFlags.ReadWrite)
                },
                // 3D synch offset.
                {
                    ProjectorCommand.SynchOffset3D, new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.SynchOffset3D,
                        typeof(int),
                        "3D sync offset",
                        -15,
                        15,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // 3D synch polarity.
                {
                    ProjectorCommand.SynchPolarity3D, new ParameterInfo(
                        CommandCategory.Settings3D,
                        ProjectorCommand.SynchPolarity3D,
                        typeof(SynchPolarity3D),
                        "3D sync polarity",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                /* ------------------ Picture in Picture ------------------- */
                // Picture-in-Picture input.
                {
                    ProjectorCommand.PipInput, new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipInput,
                        typeof(PipInput),
                        "PIP Input",
                        0,
                        7,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Picture-in-Picture mode.
                {
                    ProjectorCommand.PipMode, new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipMode,
                        typeof(PipMode),
                        "PIP Mode",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Picture-in-Picture position.
                {
                    ProjectorCommand.PipPosition, new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipPosition,
                        typeof(PipPosition),
                        "PIP Position",
                        0,
                        4,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Picture-in-Picture size.
                {
                    ProjectorCommand.PipSize, new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipSize,
                        typeof(PipSize),
                        "PIP Size",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Picture-in-Picture V-position.
                {
                    ProjectorCommand.PipVPosition, new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipVPosition,
                        typeof(int),
                        "PIP V-position",
                        0,
                        100,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Picture-in-Picture H-position.
                {
                    ProjectorCommand.PipHPosition, new ParameterInfo(
                        CommandCategory.PIP,
                        ProjectorCommand.PipHPosition,
                        typeof(int),
                        "PIP H-position",
                        0,
                        100,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                /* ------------------ VGA Setup ------------------- */
                // VGA ADC stream size (Vgasamples).
                {
                    ProjectorCommand.VGASamples, new ParameterInfo(
                        CommandCategory.VGASetup,
                        ProjectorCommand.VGASamples,
                        typeof(int),
                        "VGA Samples",
                        0,
                        1444,
                        ParameterFlags.ReadWrite)
                },
                // VGA ADC phase (Vgaphase).
                {
                    ProjectorCommand.VGAPhase, new ParameterInfo(
                        CommandCategory.VGASetup,
                        ProjectorCommand.VGAPhase,
                        typeof(int),
                        "VGA Phase",
                        -15,
                        15,
                        ParameterFlags.ReadWrite)
                },
                /* ------------------ Lamps ------------------- */
                // Lamp 1 status.
                {
                    ProjectorCommand.Lamp1Status, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Status,
                        typeof(LampStage),
                        "Lamp 1 Status",
                        0,
                        19,
                        ParameterFlags.Read)
                },
                // Lamp 2 status.
                {
                    ProjectorCommand.Lamp2Status, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Status,
                        typeof(LampStage),
                        "Lamp 2 Status",
                        0,
                        19,
                        ParameterFlags.Read)
                },
                // Lamp 3 status.
                {
                    ProjectorCommand.Lamp3Status, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Status,
                        typeof(LampStage),
                        "Lamp 3 Status",
                        0,
                        19,
                        ParameterFlags.Read)
                },
                // Lamp 4 status.
                {
                    ProjectorCommand.Lamp4Status, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Status,
                        typeof(LampStage),
                        "Lamp 4 Status",
                        0,
                        19,
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.CompensationMode, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.CompensationMode,
                        typeof(CompensationMode),
                        "Compensation",
                        0,
                        1,
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorCommand.Compensation, new ParameterInfo(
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
                    ProjectorCommand.Conditioning, new ParameterInfo(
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
                    ProjectorCommand.Lamp1Hours, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Hours,
                        typeof(int),
                        "Lamp1 hours",
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.Lamp1Starts, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Starts,
                        typeof(int),
                        "Lamp1 strikes",
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.Lamp2Hours, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Hours,
                        typeof(int),
                        "Lamp2 hours",
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.Lamp2Starts, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Starts,
                        typeof(int),
                        "Lamp2 strikes",
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.Lamp3Hours, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Hours,
                        typeof(int),
                        "Lamp3 hours",
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.Lamp3Starts, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Starts,
                        typeof(int),
                        "Lamp3 strikes",
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.Lamp4Hours, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Hours,
                        typeof(int),
                        "Lamp4 hours",
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.Lamp4Starts, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Starts,
                        typeof(int),
                        "Lamp4 strikes",
                        ParameterFlags.Read)
                },
                // Command mapped to Lamp 2 mode rather than lamp2mode. Doing it this way
                // allows 4 Lamp Arrays to be read or written as one from the UI.
                {
                    ProjectorCommand.Lamp2Mode, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.LampMode,
                        typeof(Lamp2Mode),
                        "Lamp mode",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Lamp4Mode, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.LampMode,
                        typeof(Lamp4Mode),
                        "Lamp mode",
                        0,
                        17,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.LampPower, new ParameterInfo(
                        CommandCategory.Lamps,
                        ProjectorCommand.LampPower,
                        typeof(int),
                        "Lamp power",
                        60,
                        100,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                /* ------------------ Colour Max ------------------- */
                // TCGD1 data.
                {
                    ProjectorCommand.TCGD1Data, new ParameterInfo(
                        CommandCategory.ColorMax,
                        ProjectorCommand.TCGD1Data,
                        typeof(float[]),
                        "TCGD1 Data",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // TCGD2 data.
                {
                    ProjectorCommand.TCGD2Data, new ParameterInfo(
                        CommandCategory.ColorMax,
                        ProjectorCommand.TCGD2Data,
                        typeof(float[]),
                        "TCGD2 Data",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.MCGDData, new ParameterInfo(
                        CommandCategory.ColorMax,
                        ProjectorCommand.MCGDData,
                        typeof(float[]),
                        "MCGD data",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                /* ---------- Warp ---------- */
                // Selected warping engine.
                {
                    ProjectorCommand.GeometryEngine, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.GeometryEngine,
                        typeof(Warp.GeometryEngine),
                        "Warp selection",
                        0,
                        4,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // 4-corner rotation.
                {
                    ProjectorCommand.Rotation, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Rotation,
                        typeof(int),
                        "Rotation angle",
                        -180,
                        180,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.WarpSlot, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.WarpSlot,
                        typeof(Warp.WarpSlot),
                        "Warp slot",
                        0,
                        8,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // 4-corner vertical keystone.
                {
                    ProjectorCommand.VKeyStone, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.VKeyStone,
                        typeof(int),
                        "V-Keystone",
                        -50,
                        50, 
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // 4-corner horizontal keystone.
                {
                    ProjectorCommand.HKeyStone, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.HKeyStone,
                        typeof(int),
                        "H-Keystone",
                        -50,
                        50,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // 4-corner x,y coordinates.
                {
                    ProjectorCommand.Corner4LLX, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4LLX,
                        typeof(int),
                        "Lower-Left X",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Corner4LLY, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4LLY,
                        typeof(int),
                        "Lower-Left Y",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Corner4LRX, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4LRX,
                        typeof(int),
                        "Lower-Right X",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Corner4LRY, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4LRY,
                        typeof(int),
                        "Lower-Right Y",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Corner4ULX, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4ULX,
                        typeof(int),
                        "Up-Left X",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Corner4ULY, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4ULY,
                        typeof(int),
                        "Up-Left Y",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Corner4URX, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4URX,
                        typeof(int),
                        "Up-Right X",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Corner4URY, new ParameterInfo(
                        CommandCategory.Warp,
                        ProjectorCommand.Corner4URY,
                        typeof(int),
                        "Up-Right Y",
                        -500,
                        500,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                /* ---------- Warp Slot ---------- */
                // Warp-map overlay.
                {
                    ProjectorCommand.WarpOverlay, new ParameterInfo(
                        CommandCategory.WarpSlot,
                        ProjectorCommand.WarpOverlay,
                        typeof(bool),
                        "Warp-Map Overlay",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // Selected warping input.
                {
                    ProjectorCommand.WarpInput, new ParameterInfo(
                        CommandCategory.WarpSlot,
                        ProjectorCommand.WarpInput,
                        typeof(Warp.WarpInput),
                        "Warp-Map Input",
                        0,
                        1,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // Warp freeze status.
                {
                    ProjectorCommand.WarpFreeze, new ParameterInfo(
                        CommandCategory.WarpSlot,
                        ProjectorCommand.WarpFreeze,
                        typeof(bool),
                        "Warp-Map Freeze",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                /* -------------------- Edge Blend ------------------- */
                // Edge Blend Blending (Blend level).
                {
                    ProjectorCommand.EdgeBlendBlending,
                    new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.EdgeBlendBlending,
                        typeof(EdgeBlendBlending),
                        "EdgeBlendBlending",
                        0,
                        2,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // Reset command for edge-blend parameters.
                {
                    ProjectorCommand.EdgeBlendReset, new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.EdgeBlendReset,
                        typeof(int),
                        "Resets Edge Blend parameters",
                        1,
                        7,
                        ParameterFlags.Write)
                },
                // Blending encoder modulation patterns.
                {
                    ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTop,
                        typeof(int),
                        "BLU Top",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTopLeft,
                        typeof(int),
                        "BLU Top-Left",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTopRight,
                        typeof(int),
                        "BLU Top-Right",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottom,
                        typeof(int),
                        "BLU Bottom",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottomLeft,
                        typeof(int),
                        "BLU Bottom-Left",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottomRight,
                        typeof(int),
                        "BLU Bottom-Right",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUUnBlended,
                        typeof(int),
                        "BLU Middle",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUMiddleLeft,
                        typeof(int),
                        "BLU Middle-Left",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(
                        CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUMiddleRight,
                        typeof(int),
                        "BLU Middle-Right",
                        0,
                        63,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // Rounded blending adjustment.
                {
                    ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX1,
                        typeof(int),
                        "BLUR TopLeft-X",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX2,
                        typeof(int),
                        "BLUR TopRight-X",
                        -100,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX3,
                        typeof(int),
                        "BLUR BottomLeft-X",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX4,
                        typeof(int),
                        "BLUR BottomRight-X",
                        -100,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY1,
                        typeof(int),
                        "BLUR TopLeft-Y",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY2,
                        typeof(int),
                        "BLUR TopRight-Y",
                        -100,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY3,
                        typeof(int),
                        "BLUR BottomLeft-Y",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(
                        CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY4,
                        typeof(int),
                        "BLUR BottomRight-Y",
                        -100,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // Base blanking.
                {
                    ProjectorCommand.EdgeBlendTop, new ParameterInfo(
                        CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendTop,
                        typeof(int),
                        "Top blanking",
                        0,
                        720,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendBottom, new ParameterInfo(
                        CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendBottom,
                        typeof(int),
                        "Bottom blanking",
                        0,
                        720,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendLeft, new ParameterInfo(
                        CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendLeft,
                        typeof(int),
                        "Left blanking",
                        0,
                        1280,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.EdgeBlendRight, new ParameterInfo(
                        CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendRight,
                        typeof(int),
                        "Right blanking",
                        0,
                        1280,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                /* ---------- Status ---------- */
                // Power status.
                {
                    ProjectorCommand.Power, new ParameterInfo(
                        CommandCategory.Status,
                        ProjectorCommand.Power,
                        typeof(bool),
                        "Power status",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // Shutter status.
                {
                    ProjectorCommand.Shutter, new ParameterInfo(
                        CommandCategory.Status,
                        ProjectorCommand.Shutter,
                        typeof(bool),
                        "Shutter state",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                // Freeze status.
                {
                    ProjectorCommand.Freeze, new ParameterInfo(
                        CommandCategory.Status,
                        ProjectorCommand.Freeze,
                        typeof(bool),
                        "Freeze state",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.SCurvePower, new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.SCurvePower,
                        typeof(int),
                        "S-Curve Power",
                        10,
                        25,
                        10,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Segmentation, new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.Segmentation,
                        typeof(bool),
                        "Segmentation",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.ArrayHeight, new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayHeight,
                        typeof(int),
                        "Array height",
                        1,
                        4,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.ArrayWidth, new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayWidth,
                        typeof(int),
                        "Array width",
                        1,
                        4,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.ArrayHSet, new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayHSet,
                        typeof(int),
                        "Array H-Position",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.ArrayVSet, new ParameterInfo(
                        CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayVSet,
                        typeof(int),
                        "Array V-Position",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.SizePosEnable, new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.SizePosEnable,
                        typeof(bool),
                        "Enable",
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorCommand.SizePosScope, new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.SizePosScope,
                        typeof(SizePosScope),
                        "Settings",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.SizePosAspectLock, new ParameterInfo(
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
                    ProjectorCommand.HSize, new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.HSize,
                        typeof(int),
                        "H Size",
                        50,
                        5000,
                        1000,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.ModalSetting)
                },
                {
                    ProjectorCommand.VSize, new ParameterInfo(
                        CommandCategory.SizePosition,
                        ProjectorCommand.VSize,
                        typeof(int),
                        "V Size",
                        50,
                        5000,
                        1000,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.ModalSetting)
                },

                {
                    ProjectorCommand.BlankingEnable, new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingEnable,
                        typeof(bool),
                        "Enable Blanking",
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.BlankingTop, new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingTop,
                        typeof(int),
                        "Top Blanking",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.BlankingBottom, new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingBottom,
                        typeof(int),
                        "Bottom Blanking",
                        0,
                        100,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.BlankingLeft, new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingLeft,
                        typeof(int),
                        "Left Blanking",
                        0,
                        255,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.BlankingRight, new ParameterInfo(
                        CommandCategory.Blanking,
                        ProjectorCommand.BlankingRight,
                        typeof(int),
                        "Right Blanking",
                        0,
                        255,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.ControlIP, new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.ControlIP,
                        typeof(string),
                        "Control IP",
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorCommand.ControlSubnet, new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.ControlSubnet,
                        typeof(string),
                        "Control Subnet",
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorCommand.ControlDHCP, new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.ControlDHCP,
                        typeof(bool),
                        "Control DHCP",
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorCommand.LanIP, new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.LanIP,
                        typeof(string),
                        "Lan IP",
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorCommand.LanSubnet, new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.LanSubnet,
                        typeof(string),
                        "Lan Subnet",
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorCommand.LanDHCP, new ParameterInfo(
                        CommandCategory.Network,
                        ProjectorCommand.LanDHCP,
                        typeof(bool),
                        "Lan DHCP",
                        ParameterFlags.ReadWrite)
                },
                /* ---------- Diagnostics ---------- */
                // DMD temperature.
                {
                    ProjectorCommand.DMDTemp, new ParameterInfo(
                        CommandCategory.Diagnostics,
                        ProjectorCommand.DMDTemp,
                        typeof(int),
                        "DMD temperature",
                        ParameterFlags.Read)
                },
                // Inlet temperature.
                {
                    ProjectorCommand.InLetTemp, new ParameterInfo(
                        CommandCategory.Diagnostics,
                        ProjectorCommand.InLetTemp,
                        typeof(int),
                        "Inlet temperature",
                        ParameterFlags.Read)
                },
                /* ---------- Setup ---------- */
                {
                    ProjectorCommand.SystemConfig, new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.SystemConfig,
                        typeof(SystemConfig),
                        "Configuration",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Latency, new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.Latency,
                        typeof(Latency),
                        "Display processing",
                        0,
                        1,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.Orientation, new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.Orientation,
                        typeof(Orientation),
                        "Orientation",
                        0,
                        3,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.IRAddress, new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.IRAddress,
                        typeof(int),
                        "IR Address",
                        0,
                        255,
                        ParameterFlags.ReadWrite)
                },
                {
                    ProjectorCommand.VerticalMode, new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.VerticalMode,
                        typeof(VerticalMode),
                        "Vertical Mode",
                        0,
                        1,
                        0,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                {
                    ProjectorCommand.FormatterPattern, new ParameterInfo(
                        CommandCategory.Setup,
                        ProjectorCommand.FormatterPattern,
                        typeof(FormatterPattern),
                        "Formatter pattern",
                        0,
                        21,
                        ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)
                },
                /* ---------- Information ---------- */
                // Model name.
                {
                    ProjectorCommand.ModelName, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.ModelName,
                        typeof(string),
                        "Model name",
                        ParameterFlags.Read)
                },
                // Lens version.
                {
                    ProjectorCommand.LensVersion, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.LensVersion,
                        typeof(string),
                        "Lens version",
                        ParameterFlags.Read)
                },
                // Lamp 4 serial number.
                {
                    ProjectorCommand.Lamp4Serial, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Lamp4Serial,
                        typeof(string),
                        "Lamp4 serial no",
                        ParameterFlags.Read)
                },
                // Lamp 3 serial number.
                {
                    ProjectorCommand.Lamp3Serial, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Lamp3Serial,
                        typeof(string),
                        "Lamp3 serial no",
                        ParameterFlags.Read)
                },
                // Lamp 2 serial number.
                {
                    ProjectorCommand.Lamp2Serial, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Lamp2Serial,
                        typeof(string),
                        "Lamp2 serial no",
                        ParameterFlags.Read)
                },
                // Board Id.
                {
                    ProjectorCommand.BoardID, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.BoardID,
                        typeof(int),
                        "Board ID",
                        ParameterFlags.Read)
                },
                // 3D processing board id.
                {
                    ProjectorCommand.BoardID3D, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.BoardID3D,
                        typeof(int),
                        "3D board ID",
                        ParameterFlags.Read)
                },
                // Firmware sequence version.
                {
                    ProjectorCommand.SequenceVersion, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.SequenceVersion,
                        typeof(string),
                        "Formatter seq version",
                        ParameterFlags.Read)
                },
                // Serial number.
                {
                    ProjectorCommand.Serial, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Serial,
                        typeof(string),
                        "Serial number",
                        ParameterFlags.Read)
                },
                // Software version.
                {
                    ProjectorCommand.SoftwareVersion, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.SoftwareVersion,
                        typeof(string),
                        "Software version",
                        ParameterFlags.Read)
                },
                {
                    ProjectorCommand.FactoryROMVersion, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.FactoryROMVersion,
                        typeof(string),
                        "Factory ROM version",
                        ParameterFlags.Read)
                },
                // Firmware version.
                {
                    ProjectorCommand.FirmwareVersion, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.FirmwareVersion,
                        typeof(string),
                        "Firmware version",
                        ParameterFlags.Read)
                },
                // 3D Firmware version.
                {
                    ProjectorCommand.FirmwareVersion3D, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.FirmwareVersion3D,
                        typeof(string),
                        "3D firmware version",
                        ParameterFlags.Read)
                },
                // Lamp 1 serial number.
                {
                    ProjectorCommand.Lamp1Serial, new ParameterInfo(
                        CommandCategory.Information,
                        ProjectorCommand.Lamp1Serial,
                        typeof(string),
                        "Lamp1 serial no",
                        ParameterFlags.Read)
                }
            };
        }

        #endregion

        #region Operations

        /// <summary>
        /// Returns an array of valid values for the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter to get values for.</param>
        /// <returns>An array of strings containing parameter values.</returns>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Maps a command to a freshly allocated array of its text choices. Each array has
            // exactly one string for every whole number in that command's table range, e.g. 14
            // strings for TestPattern's 0 to 13 and 22 for FormatterPattern's 0 to 21, so a value
            // taken from the table's range, used as an index, always lands inside the array. The
            // method takes no projector, so 3D-only commands get their lists whatever the unit
            // supports.
            switch (parameter)
            {
                // Fourteen names that pair with the table's 0 to 13 range for TestPattern; for
                // example, index 5 is "smpte" and index 13, the table maximum, is "convergence".
                case ProjectorCommand.TestPattern:
                    // A new array is built on every call, so a caller may modify the returned
                    // array without affecting what later calls return.
                    return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte",
                    "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five names for Format3D's 0 to 4 range, with "auto" at index 0. Format3D is also
                // one of the ten commands Is3DParameter marks as 3D, but this lookup does not
                // apply that filter.
                case ProjectorCommand.Format3D:
                    // Index 4, the table maximum for Format3D, is "sbs".
                    return new[] { "auto", "seq", "fpack", "tab", "sbs" };
                // Twenty-two names covering FormatterPattern's 0 to 21 range; the last entry,
                // "off", sits at index 21, which is the table's maximum, and "native_white" starts
                // the second colour group at index 13.
                case ProjectorCommand.FormatterPattern:
                    // The entries are split across several source lines but form a single array
                    // literal, so the order in which they are written is the index order.
                    return new[] { "white", "black", "green", "red", "blue", "magenta", 
                        "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens",
                        "native_white", "native_black", "native_green", "native_red", "native_blue",
                        "native_magenta", "native_cyan", "native_yellow", "off" };
                // Two-entry lists such as this one pair with table ranges of 0 to 1: here "left"
                // is index 0 and "right" is index 1 for Dominance3D.
                case ProjectorCommand.Dominance3D:
                    // Dominance3D is listed by Is3DParameter, so the projector-aware queries hide
                    // it on non-3D units even though this lookup still answers for it.
                    return new[] { "left", "right" };
                // Covers SynchPolarity3D's 0 to 1 range, giving "pos" at 0 and "neg" at 1.
                case ProjectorCommand.SynchPolarity3D:
                    return new[] { "pos", "neg" };
                // SizePosScope is the one Size & Position entry flagged GlobalSetting; its two
                // choices match its 0 to 1 range.
                case ProjectorCommand.SizePosScope:
                    return new[] { "global", "modal" };
                // Only the CompensationMode entry has text choices; the separate Compensation
                // entry, an int from 0 to 200, is not a case here and gets null.
                case ProjectorCommand.CompensationMode:
                    return new[] { "auto", "manual" };
                // The VerticalMode table entry carries 0 as its third number, and index 0 in this
                // array is "vertical".
                case ProjectorCommand.VerticalMode:
                    return new[] { "vertical", "normal" };
                // The WarpInput table entry likewise carries 0 as its third number, which is the
                // index of "main".
                case ProjectorCommand.WarpInput:
                    return new[] { "main", "sub" };
            }

            // Every other command, including enum-typed ones such as Gamma or PipMode and the
            // Invalid key, gets null rather than an empty array, so callers must test for null
            // before reading the result.
            return null;
        }

        /// <summary>
        /// Returns a list of parameters matching the given category.
        /// </summary>
        /// <param name="category">Parameter category to find.</param>
        /// <returns>List of parameters matching the category.</returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Collects the keys, not the ParameterInfo values, of entries whose category equals
            // the argument. No projector filtering happens, so 3D entries and all four lamps'
            // entries come back regardless of the unit.
            var list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // An exact equality test on the category. For example Lamps yields eighteen keys:
                // the four lamp statuses, hours and strikes, plus Compensation, CompensationMode,
                // Conditioning, Lamp2Mode, Lamp4Mode and LampPower, while the lamp serial numbers
                // are filed under Information and do not appear.
                if (pair.Value.Category == category)
                {
                    // The order of keys follows the dictionary's enumeration order, which the
                    // Dictionary type does not promise to match the order the entries were
                    // written.
                    list.Add(pair.Key);
                }
            }

            // Always a new list; a category with no entries gives an empty list, never null.
            return list;
        }

        /// <summary>
        /// Returns a list of parameters matching the given flags.
        /// </summary>
        /// <param name="flags">Capability flags to check.</param>
        /// <returns>List of parameters matching the flags.</returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Selects keys whose entry has every requested flag bit set; extra bits on the entry
            // are allowed, and no 3D or lamp-count filtering is applied here.
            var list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Example: a mask of Read | Write | GlobalSetting keeps Gamma, whose flags are
                // exactly those three, but drops Lamp1Hours, whose only flag is Read, because Read
                // AND the mask gives Read, not the full mask. A zero mask matches every entry,
                // Invalid included, since any value AND 0 equals 0.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // Keys are added in dictionary enumeration order, one per matching entry, so a
                    // key never appears twice.
                    list.Add(pair.Key);
                }
            }

            // A new list on every call; empty when no entry carries all the requested bits.
            return list;
        }

        /// <summary>
        /// Returns a list of parameters matching the given flags.
        /// </summary>
        /// <param name="projector">Projector for which to get parameters.</param>
        /// <param name="flags">Capability flags to check.</param>
        /// <returns>List of parameters matching the flags.</returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Applies three filters in turn, the flag mask, 3D support and, for Lamps-category
            // entries only, the lamp count, and returns the keys that pass all of them.
            // GetParameterInfo(Projector, ParameterFlags) repeats the same steps for values, so
            // the two must be changed together to keep returning matching sets.
            var list = new List<ProjectorCommand>();
            // Depends on projector being non-null once any entry passes the flag test, because
            // its properties are read inside the loop.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The key is what the Is...Parameter predicates test, not the command stored in
                // the ParameterInfo, so Input3D is judged as 3D even though its entry stores
                // Input.
                ProjectorCommand command = pair.Key;
                // The same all-bits test as the flags-only overload; entries failing it are
                // skipped before the projector is consulted at all.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // A 3D-capable unit keeps everything here; any other unit drops the ten
                    // commands Is3DParameter lists, such as Enable3D and FirmwareVersion3D, but
                    // still keeps Input and Input2D.
                    if (projector.Is3DProjector || !Is3DParameter(command))
                    {
                        // Only the Lamps category goes through the lamp-count check. The lamp
                        // serial numbers are filed under Information, so they skip this branch and
                        // appear for every lamp count.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // Filter the command list by what lamps are in the projector.
                            if ((projector.LampCount == 1) &&
                                IsSingleLampParameter(command))
                            {
                                // Reached when the unit reports one lamp and the key passes the
                                // single-lamp test; a key that fails falls through to the later
                                // branches, which cannot match because LampCount is 1, so the key
                                // is dropped.
                                list.Add(pair.Key);
                            }
                            else if ((projector.LampCount == 2) &&
                                     IsDualLampParameter(command))
                            {
                                // Worked example: a non-3D unit with two lamps and the mask Read
                                // keeps Lamp2Hours here, drops Lamp3Hours because
                                // IsDualLampParameter rejects it, drops FirmwareVersion3D at the
                                // 3D check, and keeps DMDTemp through the non-lamp branch.
                                list.Add(pair.Key);
                            }
                            else if ((projector.LampCount == 4) &&
                                     IsQuadLampParameter(command))
                            {
                                // Only lamp counts of exactly 1, 2 or 4 are handled; with any
                                // other count, such as 3 or 0, every Lamps-category entry is left
                                // out while the rest of the table still passes.
                                list.Add(pair.Key);
                            }
                        }
                        else
                        {
                            // Every non-lamp entry that survived the flag and 3D checks is kept,
                            // whatever the lamp count.
                            list.Add(pair.Key);
                        }
                    }
                }
            }

            // A new list each call; empty rather than null when nothing passes.
            return list;
        }

        /// <summary>
        /// Returns a list of parameter information objects matching the given flags.
        /// </summary>
        /// <param name="projector">Projector for which to get parameters.</param>
        /// <param name="flags">Capability flags to check.</param>
        /// <returns>List of parameters matching the flags.</returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Runs the same three filters as GetParameters(Projector, ParameterFlags) but collects
            // the ParameterInfo objects themselves, so callers get ranges, types and display names
            // without a second lookup.
            var list = new List<ParameterInfo>();
            // Also reads through Parameters, which builds the table on first use.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Filtering is still decided on the key, because entries such as Input2D and
                // Input3D both store Input as their command and cannot be told apart by the value
                // alone.
                ProjectorCommand command = pair.Key;
                // The all-bits flag test comes first, so the projector is never consulted for
                // entries that fail it.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // On a 3D unit, Input, Input2D and Input3D all pass this check, so three
                    // ParameterInfo objects storing the same Input command can come back together
                    // in the result.
                    if (projector.Is3DProjector || !Is3DParameter(command))
                    {
                        // Lamp-count filtering applies only to Lamps-category entries; lamp
                        // serials and everything outside that category skip it.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // Filter the command list by what lamps are in the projector.
                            if ((projector.LampCount == 1) &&
                                IsSingleLampParameter(command))
                            {
                                // One-lamp units keep only infos whose key passes
                                // IsSingleLampParameter; the rest of the lamp entries are dropped.
                                list.Add(pair.Value);
                            }
                            else if ((projector.LampCount == 2) &&
                                     IsDualLampParameter(command))
                            {
                                // With two lamps, Lamp2Mode's info passes and Lamp4Mode's does
                                // not, so the result holds only one of the two descriptions that
                                // both store LampMode.
                                list.Add(pair.Value);
                            }
                            else if ((projector.LampCount == 4) &&
                                     IsQuadLampParameter(command))
                            {
                                // With four lamps, Lamp4Mode's info always passes, as Lamp4Mode is
                                // the lower bound of IsQuadLampParameter's first span.
                                list.Add(pair.Value);
                            }
                        }
                        else
                        {
                            // Non-lamp infos that passed the flag and 3D checks are kept
                            // unconditionally.
                            list.Add(pair.Value);
                        }
                    }
                }
            }

            // A new list on each call, empty when nothing matches; the ParameterInfo objects in it
            // are the same instances held in the table.
            return list;
        }

        /// <summary>
        /// Returns an array of ParameterInfo objects that match the given category.
        /// </summary>
        /// <param name="category">Parameter category to find.</param>
        /// <returns>Array of parameter information objects.</returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Category lookup that returns infos rather than keys, as an array. No projector
            // filtering is applied, so every lamp and 3D entry in the category is included.
            var list = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // For example Warp yields thirteen infos: GeometryEngine, Rotation, WarpSlot, the
                // two keystones and the eight corner coordinates. WarpOverlay, WarpInput and
                // WarpFreeze belong to WarpSlot, a separate category.
                if (pair.Value.Category == category)
                {
                    list.Add(pair.Value);
                }
            }

            // ToArray copies the list, so a category with no entries gives a zero-length array,
            // never null.
            return list.ToArray();
        }

        /// <summary>
        /// Returns an array of valid values for the specified command.
        /// </summary>
        /// <param name="command">The command to get values for.</param>
        /// <returns>An array of strings containing command values.</returns>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Returns the same strings, case for case, as GetParameterValues, again as a new array
            // per call; both switches must be edited together or the two lookups will disagree.
            switch (command)
            {
                // Fourteen test-pattern names matching the 0 to 13 range in the table.
                case ProjectorCommand.TestPattern:
                    return new[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte",
                        "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five 3D format names matching the 0 to 4 range.
                case ProjectorCommand.Format3D:
                    return new[] { "auto", "seq", "fpack", "tab", "sbs" };
                // Twenty-two formatter pattern names matching the 0 to 21 range, ending with
                // "off".
                case ProjectorCommand.FormatterPattern:
                    return new[] { "white", "black", "green", "red", "blue", "magenta", 
                        "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens",
                        "native_white", "native_black", "native_green", "native_red", "native_blue",
                        "native_magenta", "native_cyan", "native_yellow", "off" };
                // The remaining cases each give two names that pair with a 0 to 1 range in the
                // table.
                case ProjectorCommand.Dominance3D:
                    return new[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:
                    return new[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope:
                    return new[] { "global", "modal" };
                case ProjectorCommand.CompensationMode:
                    return new[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput:
                    return new[] { "main", "sub" };
            }

            // Commands without a case, Invalid included, return null rather than an empty array.
            return null;
        }

        /// <summary>
        /// Determines if a parameter is a 3D parameter.
        /// </summary>
        /// <param name="parameter">Parameter to check.</param>
        /// <returns>True if the parameter is a 3D parameter.</returns>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Ten fixed commands count as 3D; the projector-aware query overloads use this to hide
            // them on units whose Is3DProjector is false. Membership comes from this list alone,
            // not from the table's category, so Input3D and the Information-category BoardID3D and
            // FirmwareVersion3D are caught even though they sit outside Settings3D.
            switch (parameter)
            {
                // Input3D is listed but Input and Input2D are not, so a non-3D unit still sees an
                // input source entry.
                case ProjectorCommand.Input3D:
                // Enable3D, FrameMultiplier3D and Format3D are all in the Settings3D category;
                // FrameMultiplier3D's range starts at 1 rather than 0.
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                // DarkTime3D, SynchOffset3D and SynchPolarity3D are the Settings3D entries flagged
                // GlobalSetting; SynchOffset3D spans -15 to 15.
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                // These two are read-only Information entries, caught here by key even though
                // their category is not Settings3D.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    // Any of the listed keys returns true regardless of what flags its table entry
                    // carries.
                    return true;
            }

            // Any command not listed, including Invalid and commands absent from the table, is
            // treated as not 3D.
            return false;
        }

        /// <summary>
        /// Determines if a parameter is a single lamp projector parameter.
        /// </summary>
        /// <param name="parameter">Parameter to check.</param>
        /// <returns>True if the parameter is a single lamp parameter.</returns>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Uses an ordered comparison over ProjectorCommand's underlying values: every member
            // declared from LampPower through Lamp1Hours, both inclusive, counts, so the answer
            // depends on the enum's declaration order and changes if members are inserted, removed
            // or reordered inside that span.
            if ((parameter >= ProjectorCommand.LampPower && parameter <= ProjectorCommand.Lamp1Hours) ||
                (parameter == ProjectorCommand.Lamp1Starts) ||
                (parameter == ProjectorCommand.Lamp1Status) ||
                (parameter == ProjectorCommand.Lamp1Serial))
            {
                // Lamp1Starts, Lamp1Status and Lamp1Serial are matched by equality, so they count wherever they
                // fall in the enum.
                return true;
            }

            // Any key outside the span and not equal to those three is rejected, so on a one-lamp
            // unit it is dropped from the projector-aware queries.
            return false;
        }

        /// <summary>
        /// Determines if a parameter is a dual lamp projector parameter.
        /// </summary>
        /// <param name="parameter">Parameter to check.</param>
        /// <returns>True if the parameter is a dual lamp parameter.</returns>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Unlike the single- and quad-lamp tests, this is an explicit list of ten members,
            // so enum order does not affect it. Compensation,
            // CompensationMode and Conditioning are not listed, so a two-lamp unit's
            // projector-aware queries leave them out.
            switch (parameter)
            {
                // Lamp2Mode is the dual-lamp mode entry, ranging 0 to 3; its info stores LampMode,
                // the same command as Lamp4Mode.
                case ProjectorCommand.Lamp2Mode:
                // LampPower is listed here, so two-lamp units keep it; its table range is 60 to
                // 100 with a third value of 100.
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                // The projector-aware filters never ask about the serial cases, because they
                // consult lamp tests only for Lamps-category entries and the serials are
                // Information entries.
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                    // Any listed key returns true, whatever its table flags.
                    return true;
            }

            // Every key not in the list, Lamp3 and Lamp4 entries included, returns false.
            return false;
        }

        /// <summary>
        /// Determines if a parameter is a quad lamp projector parameter.
        /// </summary>
        /// <param name="parameter">Parameter to check.</param>
        /// <returns>True if the parameter is a quad lamp parameter.</returns>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // A key counts when its value lies between Lamp4Mode and Lamp4Starts, Lamp1Status
            // and Lamp4Status, or Lamp1Serial and Lamp4Serial, inclusive at both ends; which members fall inside
            // depends entirely on ProjectorCommand's declaration order.
            if ((parameter >= ProjectorCommand.Lamp4Mode && parameter <= ProjectorCommand.Lamp4Starts) ||
                (parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status) ||
                (parameter >= ProjectorCommand.Lamp1Serial && parameter <= ProjectorCommand.Lamp4Serial))
            {
                // Any key inside either span returns true, including members declared in that span
                // that have no entry in the table.
                return true;
            }

            // Keys outside both spans, such as Lamp2Mode if it is declared before Lamp4Mode,
            // return false.
            return false;
        }

        /// <summary>
        /// Determines if the parameter is a read-only parameter.
        /// </summary>
        /// <param name="parameter">Parameter to test.</param>
        /// <returns>True if the parameter is readonly.</returns>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // Answers from this fixed list only and never reads the table's Flags. Every command
            // listed has only Read in the table, and every table entry whose only flag is Read is
            // listed, so a new read-only entry added to the table is not reported here until it is
            // added to this list too.
            switch (parameter)
            {
                // Lamp hours and strike counts are the int counters of the Lamps category, all
                // flagged Read only.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                // Version, identity and board entries are all Information-category strings or ints
                // with only the Read flag.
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
                // Lamp status entries use the LampStage type with a 0 to 19 range but are still
                // reported read-only.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // Both Diagnostics temperatures are int entries with no range and only the Read
                // flag.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                // DiscoveryStatus sits in category None, not Information, yet is included here.
                case ProjectorCommand.DiscoveryStatus:
                    // A listed key returns true regardless of whether it is in the table.
                    return true;
            }

            // Every other command, Invalid included, reports false, so the write-only
            // EdgeBlendReset is not treated as read-only either.
            return false;
        }

        #endregion
    }
}
