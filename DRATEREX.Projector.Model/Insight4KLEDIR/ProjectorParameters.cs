/*
 * Holds one static table that maps each ProjectorCommand to a ParameterInfo, and answers queries
 * over it. CreateParameterTable fills the table, the Parameters property caches it in _parameters
 * on first read, and every query method walks that one shared dictionary. The projector-aware
 * queries apply three tests in a fixed order. First, the entry's flags must contain every
 * requested bit. Next, 3D-only commands are dropped unless the projector reports 3D. Last,
 * Lamps-category commands are kept only if they appear in the list for the projector's lamp count.
 * Separate switch methods return the accepted text values for enumerated commands, or null when a
 * command has none.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{

    /// <summary>
    /// Every member is static, so the table and the queries are shared across the whole process and
    /// there is no per-instance state. Creating an instance gives access to nothing the static
    /// members do not already provide.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Private members

        /// <summary>
        /// Cache for the table. It stays null until Parameters is first read, then holds the
        /// dictionary that CreateParameterTable returned. Read it through Parameters rather than
        /// directly, because before the first read it is still null.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters; 

        /// <summary>
        /// Builds a new dictionary and new ParameterInfo objects on every call; Parameters calls it
        /// whenever its cache is null. Entries use four ParameterInfo constructor shapes: the
        /// command alone, used only for Invalid; category, command, value type, label and flags;
        /// the same plus a low and a high bound; and the same plus a third number, the default. For
        /// example, LampPower runs from 60 to 100 with default 100, PipVPosition from 0 to 100 with
        /// default 50, and HSize from 50 to 5000 with default 1000.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The dictionary key and the command handed to ParameterInfo usually match, but not
            // always. The Input2D and Input3D keys both store ProjectorCommand.Input, and the
            // Lamp2Mode and Lamp4Mode keys both store ProjectorCommand.LampMode, each with its own
            // value type and range (Lamp2Mode 0 to 3, Lamp4Mode 0 to 17). A lookup by key picks
            // the variant, while code that reads the command back out of the ParameterInfo gets
            // the shared one. The collection initialiser calls Add for each pair, so a duplicated
            // key throws ArgumentException while the table is built, which happens on the first
            // read of Parameters.
            var table =
                new Dictionary<ProjectorCommand, ParameterInfo>()
                {
                    {ProjectorCommand.Invalid,
                        new ParameterInfo(ProjectorCommand.Invalid)
                        },
                    {ProjectorCommand.DiscoveryStatus,
                        new ParameterInfo(CommandCategory.None,
                        ProjectorCommand.DiscoveryStatus,typeof(string), "Discovery", ParameterFlags.Read)
                        },
                    {ProjectorCommand.ColorTemp,
                        new ParameterInfo(CommandCategory.None,
                        ProjectorCommand.ColorTemp,typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.VideoSoftwareVersion,
                        new ParameterInfo(CommandCategory.SystemConfig,
                        ProjectorCommand.VideoSoftwareVersion,typeof(string), "Video Software Version", ParameterFlags.Read)
                        },
                    {ProjectorCommand.VideoBoardId,
                        new ParameterInfo(CommandCategory.SystemConfig,
                        ProjectorCommand.VideoBoardId,typeof(string), "Video Board Id", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Input,
                        new ParameterInfo(CommandCategory.Input,
                        ProjectorCommand.Input,typeof(Input), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Input2D,
                        new ParameterInfo(CommandCategory.Input,
                        ProjectorCommand.Input,typeof(Input2D), "Input source", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Input3D,
                        new ParameterInfo(CommandCategory.Input,
                        ProjectorCommand.Input,typeof(Input3D), "Input source", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.TestPattern, 
                        new ParameterInfo(CommandCategory.Input,
                        ProjectorCommand.TestPattern,typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.FormatterPattern,
                        new ParameterInfo(CommandCategory.Input,
                        ProjectorCommand.FormatterPattern,typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ComponentColorSpace,
                        new ParameterInfo(CommandCategory.InputConfig,
                        ProjectorCommand.ComponentColorSpace,typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ComponentSyncType,
                        new ParameterInfo(CommandCategory.InputConfig,
                        ProjectorCommand.ComponentSyncType,typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.DviBoostEq,
                        new ParameterInfo(CommandCategory.InputConfig,
                        ProjectorCommand.DviBoostEq,typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.DviPort,
                        new ParameterInfo(CommandCategory.InputConfig,
                        ProjectorCommand.DviPort,typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.DigitalColorSpace,
                        new ParameterInfo(CommandCategory.InputConfig,
                        ProjectorCommand.DigitalColorSpace,typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.DigitalRange,
                        new ParameterInfo(CommandCategory.InputConfig,
                        ProjectorCommand.DigitalRange,typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.Stream3GSDI,
                        new ParameterInfo(CommandCategory.InputConfig,
                        ProjectorCommand.Stream3GSDI,typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Brightness,
                        new ParameterInfo(CommandCategory.Image,
                        ProjectorCommand.Brightness,typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Contrast,
                        new ParameterInfo(CommandCategory.Image,
                        ProjectorCommand.Contrast,typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Gamma, 
                        new ParameterInfo(CommandCategory.Image,
                        ProjectorCommand.Gamma,typeof(int), "Gamma", 10, 30, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Saturation,
                        new ParameterInfo(CommandCategory.Image,
                        ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Hue,
                        new ParameterInfo(CommandCategory.Image,
                        ProjectorCommand.Hue,typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.BlackLevelOffset,
                        new ParameterInfo(CommandCategory.Image,
                        ProjectorCommand.BlackLevelOffset,typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.CSCMatrix,
                        new ParameterInfo (CommandCategory.Color,
                        ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.RedDmd,
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.RedDmd,typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.RedGain, 
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.RedLift,
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.RedLift,typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.BlueDmd,
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.BlueDmd,typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.BlueGain, 
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.BlueGain,typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.BlueLift,
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.BlueLift,typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.GreenDmd,
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.GreenDmd,typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.GreenGain, 
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.GreenGain,typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.GreenLift,
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.GreenLift,typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Gamut,
                        new ParameterInfo(CommandCategory.Color,
                        ProjectorCommand.Gamut,typeof(Gamut), "Gamut", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.VPosition,
                        new ParameterInfo(CommandCategory.SizePosition,
                        ProjectorCommand.VPosition,typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                        },
                    {ProjectorCommand.HPosition,
                        new ParameterInfo(CommandCategory.SizePosition,
                        ProjectorCommand.HPosition,typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                        },
                    {ProjectorCommand.AspectRatio,
                        new ParameterInfo(CommandCategory.Geometry,
                        ProjectorCommand.AspectRatio,typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Overscan,
                        new ParameterInfo(CommandCategory.Geometry,ProjectorCommand.Overscan,
                        typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.PinBarrel,
                        new ParameterInfo(CommandCategory.Geometry,
                        ProjectorCommand.PinBarrel,typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ScalerEnabled,
                        new ParameterInfo(CommandCategory.Geometry,
                        ProjectorCommand.ScalerEnabled,typeof(bool), "Enable Scaler", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ScalerCoordinates,
                        new ParameterInfo(CommandCategory.Geometry,
                        ProjectorCommand.ScalerCoordinates,typeof(string), "Scaler Coords", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Detail, 
                        new ParameterInfo(CommandCategory.VideoFilters,
                        ProjectorCommand.Detail,typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Sharpness,
                        new ParameterInfo(CommandCategory.VideoFilters,
                        ProjectorCommand.Sharpness,typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.LumaSharpness,
                        new ParameterInfo(CommandCategory.VideoFilters,
                        ProjectorCommand.LumaSharpness,typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.ChromaSharpness, 
                        new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.ChromaSharpness,
                        typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.MosquitoNR,
                        new ParameterInfo(CommandCategory.VideoFilters,
                        ProjectorCommand.MosquitoNR,typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.CCSEnabled,
                        new ParameterInfo(CommandCategory.VideoFilters,
                        ProjectorCommand.CCSEnabled,typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.RecursiveNR,
                        new ParameterInfo(CommandCategory.VideoFilters,
                        ProjectorCommand.RecursiveNR,typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Enable3D,
                        new ParameterInfo(CommandCategory.Settings3D,
                        ProjectorCommand.Enable3D,typeof(bool), "Enables 3D", ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Format3D,
                        new ParameterInfo(CommandCategory.Settings3D,
                        ProjectorCommand.Format3D,typeof(Format3D), "3D Format", 0, 4, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.FrameMultiplier3D,
                        new ParameterInfo(CommandCategory.Settings3D,
                        ProjectorCommand.FrameMultiplier3D,typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.DarkTime3D,
                        new ParameterInfo(CommandCategory.Settings3D,
                        ProjectorCommand.DarkTime3D,typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Dominance3D,
                        new ParameterInfo(CommandCategory.Settings3D,
                        ProjectorCommand.Dominance3D,typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.SynchOffset3D,
                        new ParameterInfo(
                        CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D,typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.SyncOutEnabled3D,
                        new ParameterInfo(
                        CommandCategory.Settings3D, ProjectorCommand.SyncOutEnabled3D,typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.SyncOutPolarity3D,
                        new ParameterInfo(
                        CommandCategory.Settings3D, ProjectorCommand.SyncOutPolarity3D,typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.SyncInEnabled3D,
                        new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInEnabled3D,typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.SyncInPolarity3D,
                        new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.SyncInPolarity3D,typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.SequenceSet3D,
                        new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.SequenceSet3D,typeof(int), "Sequence Set", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.PipInput,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.PipMode,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.PipPosition,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.PipSize,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.PipVPosition,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.PipHPosition,
                        new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.VGASamples,
                        new ParameterInfo(CommandCategory.VGASetup,
                        ProjectorCommand.VGASamples,typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.VGAPhase,
                        new ParameterInfo(CommandCategory.VGASetup,
                        ProjectorCommand.VGAPhase,typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Lamp2Mode,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.LampMode,typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Lamp4Mode,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.LampMode,typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.LampPower,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.LampPower,typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.CompensationMode,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.CompensationMode,typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Compensation,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Compensation,typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Conditioning,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Conditioning,typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.Lamp1Status,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Status,typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp2Status,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Status,typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp3Status,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Status,typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp4Status,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Status,typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp1Hours,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Hours,typeof(int), "Lamp1 hours", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp1Starts,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp1Starts,typeof(int), "Lamp1 strikes", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp2Hours,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Hours,typeof(int), "Lamp2 hours", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp2Starts,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp2Starts,typeof(int), "Lamp2 strikes", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp3Hours,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Hours,typeof(int), "Lamp3 hours", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp3Starts,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp3Starts,typeof(int), "Lamp3 strikes", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp4Hours,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Hours,typeof(int), "Lamp4 hours", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp4Starts,
                        new ParameterInfo(CommandCategory.Lamps,
                        ProjectorCommand.Lamp4Starts,typeof(int), "Lamp4 strikes", ParameterFlags.Read)
                        },
                    { ProjectorCommand.TCGD1Data,
                        new ParameterInfo(CommandCategory.ColorMax,
                        ProjectorCommand.TCGD1Data,typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TCGD2Data,
                        new ParameterInfo(CommandCategory.ColorMax,
                       ProjectorCommand.TCGD2Data,typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.MCGDData,
                        new ParameterInfo(CommandCategory.ColorMax,
                        ProjectorCommand.MCGDData,typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODSetting,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODSetting,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset1,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset1,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset2,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset2,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset3,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset3,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset4,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset4,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset5,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset5,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset6,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset6,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset7,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset7,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset8,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset8,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset9,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset9,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.TODPreset10,
                        new ParameterInfo(CommandCategory.TimeOffDay,
                        ProjectorCommand.TODPreset10,typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.GlobalSetting)
                        },
                    { ProjectorCommand.GeometryEngine,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.GeometryEngine,typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Rotation,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Rotation,typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.WarpSlot,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.WarpSlot,typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.VKeyStone,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.VKeyStone,typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.HKeyStone,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.HKeyStone,typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Corner4LLX,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Corner4LLX,typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Corner4LLY,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Corner4LLY,typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Corner4LRX,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Corner4LRX,typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Corner4LRY,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Corner4LRY,typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Corner4ULX,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Corner4ULX,typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Corner4ULY,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Corner4ULY,typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Corner4URX,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Corner4URX,typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Corner4URY,
                        new ParameterInfo(CommandCategory.Warp,
                        ProjectorCommand.Corner4URY,typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.WarpOverlay,
                        new ParameterInfo(CommandCategory.WarpSlot,
                        ProjectorCommand.WarpOverlay,typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.WarpInput,
                        new ParameterInfo(CommandCategory.WarpSlot,
                        ProjectorCommand.WarpInput,typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.WarpFreeze,
                        new ParameterInfo(CommandCategory.WarpSlot,
                        ProjectorCommand.WarpFreeze,typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBlending,
                        new ParameterInfo(CommandCategory.EdgeBlend,
                        ProjectorCommand.EdgeBlendBlending,typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendReset,
                        new ParameterInfo(CommandCategory.EdgeBlend,
                        ProjectorCommand.EdgeBlendReset,typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write)
                        },
                    {ProjectorCommand.SCurvePower,
                        new ParameterInfo(CommandCategory.EdgeBlend,
                        ProjectorCommand.SCurvePower,typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Segmentation,
                        new ParameterInfo(CommandCategory.EdgeBlend,
                        ProjectorCommand.Segmentation,typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ArrayHeight,
                        new ParameterInfo(CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayHeight,typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ArrayWidth,
                        new ParameterInfo(CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayWidth,typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ArrayHSet,
                        new ParameterInfo(CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayHSet,typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ArrayVSet,
                        new ParameterInfo(CommandCategory.EdgeBlend,
                        ProjectorCommand.ArrayVSet,typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUTop,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTop,typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUTopLeft,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTopLeft,typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUTopRight,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUTopRight,typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUBottom,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottom,typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUBottomLeft,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottomLeft,typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUBottomRight,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUBottomRight,typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUUnBlended,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUUnBlended,typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUMiddleLeft,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUMiddleLeft,typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUMiddleRight,
                        new ParameterInfo(CommandCategory.EdgeBlendBLU,
                        ProjectorCommand.EdgeBlendBLUMiddleRight,typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUX1,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX1,typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUX2,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX2,typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUX3,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX3,typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUX4,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUX4,typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUY1,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY1,typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUY2,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY2,typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUY3,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY3,typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBLUY4,
                        new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                        ProjectorCommand.EdgeBlendBLUY4,typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendTop,
                        new ParameterInfo(CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendTop,typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendBottom,
                        new ParameterInfo(CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendBottom,typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendLeft,
                        new ParameterInfo(CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendLeft,typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.EdgeBlendRight,
                        new ParameterInfo(CommandCategory.EdgeBlendWidth,
                        ProjectorCommand.EdgeBlendRight,typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Power,
                        new ParameterInfo(CommandCategory.Status,
                        ProjectorCommand.Power,typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Shutter,
                        new ParameterInfo(CommandCategory.Status,
                        ProjectorCommand.Shutter,typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Freeze,
                        new ParameterInfo(CommandCategory.Status,
                        ProjectorCommand.Freeze,typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.SizePosEnable,
                        new ParameterInfo(CommandCategory.SizePosition,
                        ProjectorCommand.SizePosEnable,typeof(bool), "Enable", ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.SizePosScope,
                        new ParameterInfo(CommandCategory.SizePosition,
                        ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.SizePosAspectLock,
                        new ParameterInfo(CommandCategory.SizePosition,
                        ProjectorCommand.SizePosAspectLock,typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                        },
                    {ProjectorCommand.HSize,
                        new ParameterInfo(CommandCategory.SizePosition,
                        ProjectorCommand.HSize,typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                        },
                    {ProjectorCommand.VSize,
                        new ParameterInfo(CommandCategory.SizePosition,
                        ProjectorCommand.VSize,typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                        },
                    {ProjectorCommand.BlankingCoordinates,
                        new ParameterInfo(CommandCategory.Blanking,
                        ProjectorCommand.BlankingCoordinates,typeof(string), "Blanking Coords", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ControlIP,
                        new ParameterInfo(CommandCategory.Network,
                        ProjectorCommand.ControlIP,typeof(string), "Control IP", ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.ControlSubnet,
                        new ParameterInfo(CommandCategory.Network,
                        ProjectorCommand.ControlSubnet,typeof(string), "Control Subnet", ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.ControlDHCP,
                        new ParameterInfo(CommandCategory.Network,
                        ProjectorCommand.ControlDHCP,typeof(bool), "Control DHCP", ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.LanIP,
                        new ParameterInfo(CommandCategory.Network,
                        ProjectorCommand.LanIP,typeof(string), "Lan IP", ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.LanSubnet,
                        new ParameterInfo(CommandCategory.Network,
                        ProjectorCommand.LanSubnet,typeof(string), "Lan Subnet", ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.LanDHCP,
                        new ParameterInfo(CommandCategory.Network,
                        ProjectorCommand.LanDHCP,typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite)
                        },
                    {ProjectorCommand.DMDTemp,
                        new ParameterInfo(CommandCategory.Diagnostics,
                        ProjectorCommand.DMDTemp,typeof(int), "DMD temperature", ParameterFlags.Read)
                        },
                    {ProjectorCommand.InLetTemp,
                        new ParameterInfo(CommandCategory.Diagnostics,
                        ProjectorCommand.InLetTemp,typeof(int), "Inlet temperature", ParameterFlags.Read)
                        },
                    {ProjectorCommand.SystemConfig,
                        new ParameterInfo(CommandCategory.Setup,
                        ProjectorCommand.SystemConfig,typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Latency,
                        new ParameterInfo(CommandCategory.Setup,
                        ProjectorCommand.Latency,typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.Orientation,
                        new ParameterInfo(CommandCategory.Setup,
                        ProjectorCommand.Orientation,typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.IRAddress,
                        new ParameterInfo(CommandCategory.Setup,
                        ProjectorCommand.IRAddress,typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite)
                        },
                    { ProjectorCommand.VerticalMode,
                        new ParameterInfo(CommandCategory.Setup,
                        ProjectorCommand.VerticalMode,typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                    {ProjectorCommand.ModelName,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.ModelName,typeof(string), "Model name", ParameterFlags.Read)
                        },
                    {ProjectorCommand.LensVersion,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.LensVersion,typeof(string), "Lens version", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp4Serial,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.Lamp4Serial,typeof(string), "Lamp4 serial no", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp3Serial,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.Lamp3Serial,typeof(string), "Lamp3 serial no", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp2Serial,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.Lamp2Serial,typeof(string), "Lamp2 serial no", ParameterFlags.Read)
                        },
                    {ProjectorCommand.BoardID,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID,typeof(int), "Board ID",ParameterFlags.Read)
                        },
                    {ProjectorCommand.BoardID3D,
                        new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D,typeof(int), "3D board ID",ParameterFlags.Read)
                        },
                    {ProjectorCommand.SequenceVersion,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.SequenceVersion,typeof(string), "Formatter seq version", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Serial,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.Serial,typeof(string), "Serial number", ParameterFlags.Read)
                        },
                    {ProjectorCommand.SoftwareVersion,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.SoftwareVersion,typeof(string), "Software version", ParameterFlags.Read)
                        },
                    {ProjectorCommand.FactoryROMVersion,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.FactoryROMVersion,typeof(string), "Factory ROM version", ParameterFlags.Read)
                        },
                    {ProjectorCommand.FirmwareVersion,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.FirmwareVersion,typeof(string), "Firmware version", ParameterFlags.Read)
                        },
                    {ProjectorCommand.FirmwareVersion3D,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.FirmwareVersion3D,typeof(string), "3D firmware version", ParameterFlags.Read)
                        },
                    {ProjectorCommand.Lamp1Serial,
                        new ParameterInfo(CommandCategory.Information,
                        ProjectorCommand.Lamp1Serial,typeof(string), "Lamp1 serial no", ParameterFlags.Read)
                        },
                };
            // Scope is recorded through the flags. Most settings carry Read | Write |
            // GlobalSetting, such as Gamma, 10 to 30. HPosition, VPosition, HSize, VSize and
            // SizePosAspectLock carry Read | Write | ModalSetting, and Brightness, Contrast and
            // most image and filter entries use ParameterFlags.ReadWrite. Status, version and
            // counter entries carry Read alone, and EdgeBlendReset carries Write alone. The flag
            // queries in this class match on these bits, so moving an entry from one pattern to
            // another changes which flag queries return it.
            return table;
        }  

        #endregion

        #region Public parameters

        /// <summary>
        /// The single way into the table. Every query method reads through it, so the first query
        /// of any kind triggers the build. It hands out the cached dictionary itself, so adding,
        /// removing or replacing entries through this property changes what every later query sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get 
            {
                // Null means the table has not been built yet. Nothing in this class sets the
                // field back to null, so the build runs on the first read that finds it empty.
                if(_parameters == null)
                {
                    // The field is assigned only after the whole initialiser has run. If building
                    // throws, for example on a duplicated key, _parameters stays null and the next
                    // read attempts the build again.
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
 
        /// <summary>
        /// Returns a new array on every call, so a caller may change it without affecting later
        /// calls. It returns null for any command without a case here. That includes enumerated
        /// settings such as ColorTemp, Input, Gamut and AspectRatio, which have a numeric range in
        /// the table but no name list, so callers must test for null before using the result.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Each case returns at once; there is no fall-through between different lists, and any
            // command not named reaches the null return at the end.
            switch (parameter)
            {
                case ProjectorCommand.TestPattern:
                    // Fourteen TestPattern names in this order. The order is the only link between
                    // a name and its position in the array, so inserting a name shifts the
                    // position of every name after it.
                    return new [] 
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

                case ProjectorCommand.FormatterPattern:
                    // Twenty-two names, the same count as the 0 to 21 range the table gives
                    // FormatterPattern, counting both ends. The plain colours come first, then the
                    // native_ forms of the same colours, with off last.
                    return new []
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

                // GetCommandValues has no Format3D case, so the two methods answer differently for
                // this command. This one returns five names, matching the table's range of 0 to 4,
                // while the other returns null.
                case ProjectorCommand.Format3D:
                    return new []
                    {
                                "auto",
                                "seq",
                                "fpack",
                                "tab",
                                "sbs"
                    };

                case ProjectorCommand.Dominance3D:
                    // Two names, matching the 0 to 1 range of the Dominance3D entry.
                    return new []
                    {
                        "left",
                        "right"
                    };

                // SyncOutPolarity3D and SyncInPolarity3D get the same two names from separate
                // cases and separate arrays here. GetCommandValues instead stacks them, with
                // SynchPolarity3D, onto one case.
                case ProjectorCommand.SyncOutPolarity3D:
                    return new []
                    {
                        "pos",
                        "neg"
                    };

                case ProjectorCommand.SyncInPolarity3D:
                    // The same pair as the output polarity. Both table entries use the
                    // SynchPolarity3D value type with a range of 0 to 1, so there is one name for
                    // each value in the range.
                    return new []
                    {
                        "pos",
                        "neg"
                    };

                // SizePosScope has a range of 0 to 1 and is flagged GlobalSetting in the table.
                // The other size and position entries HSize, VSize, HPosition, VPosition and
                // SizePosAspectLock carry ModalSetting instead.
                case ProjectorCommand.SizePosScope:
                    return new []
                    {
                        "global",
                        "modal"
                    };

                case ProjectorCommand.CompensationMode:
                    // Names for CompensationMode, range 0 to 1. The neighbouring Compensation
                    // entry is a plain integer from 0 to 200 with default 100 and has no list
                    // here.
                    return new []
                    {
                        "auto",
                        "manual"
                    };

                case ProjectorCommand.VerticalMode:
                    // Names for VerticalMode, whose table entry gives a range of 0 to 1 and a
                    // default of 0.
                    return new []
                    {
                        "vertical",
                        "normal"
                    };

                case ProjectorCommand.WarpInput:
                    // Names for WarpInput, whose table entry gives a range of 0 to 1 and a default
                    // of 0.
                    return new[]    
                    {
                                "main",
                                "sub"
                    };
                }
            // Every command without a case ends here, Invalid included. Null, not an empty array,
            // signals that a command has no name list.
            return null;
        }

        /// <summary>
        /// Returns every key whose entry has exactly this Category, in a new list the caller owns.
        /// A category no entry uses yields an empty list, not null. Flags and projector support are
        /// ignored, so read-only, write-only and 3D commands all appear. The order follows the
        /// dictionary's enumeration, which the Dictionary type does not promise to match the order
        /// the table was written in.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            var parameters = new List<ProjectorCommand>();
            // Each call walks the whole table; there is no index by category, so the cost grows
            // with the number of entries.
            foreach (var entry in Parameters)
            {
                // Exact equality on the category. For example, BLU Top is filed under
                // EdgeBlendBLU, so it is not returned for EdgeBlend, because EdgeBlend,
                // EdgeBlendBLU, EdgeBlendBLUR and EdgeBlendWidth are separate categories.
                if (entry.Value.Category == category)
                {
                    // The key is added, not the command stored in the entry, so Input2D and
                    // Input3D come back as themselves even though their entries hold Input.
                    parameters.Add(entry.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns every key whose entry's flags include all bits of the argument, in a new list.
        /// It takes no account of what a particular projector supports; the overload that takes a
        /// Projector adds the 3D and lamp-count filtering.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            var parameters = new List<ProjectorCommand>();
            foreach (var entry in Parameters)
            {
                // A subset test: an entry matches when it has every requested bit, and extra bits
                // are allowed. For example, querying Read | Write matches Gamma, declared with
                // Read | Write | GlobalSetting, because masking leaves Read | Write, which equals
                // the query. It does not match DiscoveryStatus, declared with Read alone, because
                // masking leaves only Read. A zero argument matches every entry, Invalid included,
                // because anything ANDed with zero equals zero.
                if ((entry.Value.Flags & flags) == flags)
                {
                    parameters.Add(entry.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Works like the flags-only overload, but also drops commands the given projector lacks.
        /// It removes 3D-only commands unless Is3DProjector is true, and it removes Lamps-category
        /// commands that are not on the list for the projector's LampCount.
        /// GetParameterInfo(Projector, ParameterFlags) repeats the same three tests and returns the
        /// entries instead of the keys, so the two methods agree only as long as both are changed
        /// together.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            var parameters = new List<ProjectorCommand>();
            foreach (var entry in Parameters)
            {
                // The tests below use the dictionary key, not the command stored in the entry,
                // because Is3DParameter and the three lamp lists name keys such as Lamp2Mode and
                // Lamp4Mode.
                var parameter = entry.Key;
                // The flag test runs first, and the projector is read only for entries that pass
                // it. With a null projector, the call throws NullReferenceException on the first
                // entry that matches the flags, and it returns an empty list without throwing if
                // no entry matches.
                if ((entry.Value.Flags & flags) == flags)
                {
                    // The 3D test goes by the name list in Is3DParameter, not by category.
                    // Format3D, filed under Settings3D, is on that list, so it is dropped for a
                    // non-3D projector, as are BoardID3D and FirmwareVersion3D, filed under
                    // Information.
                    if ((projector.Is3DProjector == true) || (Is3DParameter(parameter) == false))
                    {
                        // Only Lamps-category entries face the lamp-count test. The lamp serial
                        // numbers are filed under Information, so they skip this test and are kept
                        // for any lamp count. CompensationMode, Compensation and Conditioning
                        // are in Lamps but on none of the three lists,
                        // so this method never returns them.
                        if (entry.Value.Category == CommandCategory.Lamps)
                        {
                            // A one-lamp unit keeps LampPower, Lamp1Hours and Lamp1Starts from
                            // this category. Neither Lamp2Mode nor Lamp4Mode is on that list, so
                            // no lamp-mode command is returned for it.
                            if (projector.LampCount == 1)
                            {
                                if (IsSingleLampParameter(parameter))
                                {
                                    parameters.Add(entry.Key);
                                }
                            }
                            else if (projector.LampCount == 2)
                            {
                                // A two-lamp unit keeps Lamp2Mode, LampPower, and the hours and
                                // strikes of lamps 1 and 2. For example, with LampCount 2,
                                // Lamp2Hours is kept while Lamp3Hours and Lamp4Mode are dropped.
                                if (IsDualLampParameter(parameter))
                                {
                                    parameters.Add(entry.Key);
                                }
                            }
                            else if (projector.LampCount == 4)
                            {
                                // A four-lamp unit keeps Lamp4Mode, LampPower, and the hours and
                                // strikes of all four lamps. Any other count, such as 0 or 3,
                                // matches none of the three branches, so every Lamps-category
                                // entry is dropped for it.
                                if (IsQuadLampParameter(parameter))
                                {
                                    parameters.Add(entry.Key);
                                }
                            }
                        }
                        else
                        {
                            // An entry outside Lamps that has passed the flag and 3D tests is
                            // added with no further check.
                            parameters.Add(entry.Key);
                        }
                    }
                }
            }
            return parameters;
        }

        /// <summary>
        /// Applies the same filtering as GetParameters(Projector, ParameterFlags) but returns the
        /// ParameterInfo values stored in the table instead of the keys. The stored command can
        /// differ from the key. A two-lamp unit therefore receives the Lamp2Mode entry with
        /// ProjectorCommand.LampMode inside it, and a 3D unit receives the Input3D entry with
        /// ProjectorCommand.Input inside it.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            var parameters = new List<ParameterInfo>();
            foreach (var entry in Parameters)
            {
                var parameter = entry.Key;
                // The same subset test as the other flag queries: every requested bit must be
                // present in the entry's flags, and a zero query matches everything.
                if ((entry.Value.Flags & flags) == flags)
                {
                    // The projector is read here only after the flag test has passed, so a null
                    // projector throws only when some entry matches.
                    if ((projector.Is3DProjector == true) || (Is3DParameter(parameter) == false))
                    {
                        // Worked example for a non-3D projector with LampCount 4 and the Read
                        // flag. Lamp4Mode passes and comes back as an entry that holds LampMode.
                        // Lamp2Mode is dropped by the four-lamp list,
                        // and DarkTime3D and Format3D by the 3D test.
                        if (entry.Value.Category == CommandCategory.Lamps)
                        {
                            // One lamp: only LampPower, Lamp1Hours and Lamp1Starts survive from
                            // this category.
                            if (projector.LampCount == 1)
                            {
                                if (IsSingleLampParameter(parameter))
                                {
                                    parameters.Add(entry.Value);
                                }
                            }
                            else if (projector.LampCount == 2)
                            {
                                // Two lamps: the Lamp2Mode entry and the lamp 1 and 2 counters
                                // survive.
                                if (IsDualLampParameter(parameter))
                                {
                                    parameters.Add(entry.Value);
                                }
                            }
                            else if (projector.LampCount == 4)
                            {
                                // Four lamps: the Lamp4Mode entry and all four lamps' counters
                                // survive. Any other LampCount drops the whole category.
                                if (IsQuadLampParameter(parameter))
                                {
                                    parameters.Add(entry.Value);
                                }
                            }
                        }
                        else
                        {
                            // Non-Lamps entries that passed the flag and 3D tests are added
                            // unconditionally, the lamp serial entries among them.
                            parameters.Add(entry.Value);
                        }
                    }
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns an array, where the category query on keys returns a List. It is empty, not
        /// null, when no entry has the category. Flags and projector support play no part, so for
        /// Settings3D it returns all eleven 3D setting entries, Format3D included.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            var parameters = new List<ParameterInfo>();
            foreach (var entry in Parameters)
            {
                // Exact category match, as in GetParameters(CommandCategory). Input3D is filed
                // under Input, so it comes back for Input and not for Settings3D.
                if (entry.Value.Category == category)
                {
                    parameters.Add(entry.Value);
                }
            }
            // ToArray copies the collected entries into an array of exactly the found length.
            return parameters.ToArray();
        }

        /// <summary>
        /// Parallels GetParameterValues with nearly the same lists but a different set of cases.
        /// This method accepts SynchPolarity3D and has no Format3D case, so Format3D yields null
        /// here. Each call returns a new array, and null means the command has no list.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    // The same fourteen TestPattern names, in the same order, that
                    // GetParameterValues returns. The two lists are separate literals, so a change
                    // to one does not reach the other.
                    return new[] 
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

                case ProjectorCommand.FormatterPattern:
                    // The same twenty-two names as the FormatterPattern list in
                    // GetParameterValues, again as a separate literal that has to be kept in step
                    // by hand.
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

                case ProjectorCommand.Dominance3D:
                    // Two names for Dominance3D, matching its range of 0 to 1.
                    return new[]    
                    {
                                "left",
                                "right"
                   };

                // Stacked case labels: SynchPolarity3D, SyncOutPolarity3D and SyncInPolarity3D all
                // reach the one return and get the same two names. SynchPolarity3D has no entry in
                // the table, so it reaches this case only when a caller passes it directly.
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                    // Each call still builds a new array, whichever of the three labels led here.
                    return new[]    
                    {
                                "pos",
                                "neg"
                    };

                case ProjectorCommand.SizePosScope:
                    // Names for SizePosScope, the same pair as in GetParameterValues.
                    return new[]    
                    {
                                "global",
                                "modal"
                    };

                case ProjectorCommand.CompensationMode:
                    // Names for CompensationMode, the same pair as in GetParameterValues.
                    return new[]    
                    {
                                "auto",
                                "manual"
                    };

                case ProjectorCommand.VerticalMode:
                    // Names for VerticalMode, the same pair as in GetParameterValues.
                    return new[]    
                    {
                                "vertical",
                                "normal"
                    };

                case ProjectorCommand.WarpInput:
                    // Names for WarpInput, the same pair as in GetParameterValues.
                    return new[]    
                    {
                                "main",
                                "sub"
                    };
            }
            // Null for every command without a case, Format3D among them.
            return null;
        }

        #endregion

        #region Public static methods

        /// <summary>
        /// Tests membership in a fixed list of commands that the projector-aware queries drop
        /// unless Is3DProjector is true. It does not look at categories. Input3D, filed under
        /// Input, and BoardID3D and FirmwareVersion3D, filed under Information, are listed, as is
        /// Format3D, filed under Settings3D.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Input3D:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutEnabled3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInEnabled3D:
                case ProjectorCommand.SyncInPolarity3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                case ProjectorCommand.SequenceSet3D:
                    // SynchPolarity3D is listed although the table has no entry for it, so it
                    // never affects the table queries and matters only when a caller passes it
                    // directly.
                    return true;
            }
            // Every command not listed, Invalid included, counts as available on any projector.
            return false;
        }

        /// <summary>
        /// The list for one-lamp units. Lamp1Serial is listed, but the projector queries consult
        /// this list only for Lamps-category entries, and Lamp1Serial is filed under Information,
        /// so listing it has no effect on their result.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The list for two-lamp units: the mode through Lamp2Mode, plus LampPower and the hours,
        /// strikes, status and serial of lamps 1 and 2. Lamp3 and Lamp4 entries and Lamp4Mode
        /// are absent, so the projector queries drop them when LampCount is 2.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The list for four-lamp units: Lamp4Mode, LampPower, and the hours, strikes, status and
        /// serial of all four lamps. Lamp2Mode is absent, so a four-lamp unit never gets the
        /// two-lamp mode entry.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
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
            return false;
        }

        /// <summary>
        /// Answers from a fixed list and never reads Parameters or the Flags stored there. The two
        /// sources do not agree everywhere. VideoSoftwareVersion and VideoBoardId carry only Read
        /// in the table but are not listed, so this returns false for them. EdgeBlendReset,
        /// write-only in the table, also returns false. Adding a read-only entry to the table
        /// leaves this method's answer unchanged until the command is added here as well.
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
                    return true;
            }
            // Any command not listed, including every writable setting, EdgeBlendReset and
            // Invalid, is reported as not read-only.
            return false;
        }

        #endregion
    }

}
