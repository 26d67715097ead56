/*
 * Holds one shared table that maps each projector command to a ParameterInfo record, and answers
 * queries against it. The Parameters property builds the table on its first read through
 * CreateParameterTable and stores it in a static field. The filter methods then scan that field
 * entry by entry. They match on category, on a set of flag bits, and, for a given projector, on 3D
 * support and single-lamp membership. Separate switch-based helpers return keyword lists and
 * classify commands as 3D, single-, dual- or quad-lamp, or read-only, without consulting the
 * table.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Every member is static, so all callers share one table and one set of answers. An instance
    /// of the class holds no state of its own, and sealing it keeps anyone from deriving a variant
    /// with different lookups.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Null until the Parameters getter first runs; after that it holds the same dictionary for
        /// the life of the process. Parameters hands out this dictionary itself, not a copy of its
        /// key set. An Add or Remove made through the property therefore changes what every filter
        /// method below returns on later calls.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a brand-new dictionary each time it is called, and only the Parameters getter
        /// calls it, while the field is still null. Every ParameterInfo argument list follows one
        /// order: category, command, value type, display label, then optional numbers, and last the
        /// flags. Where two numbers appear they are the allowed bounds; a third number is the
        /// default. Brightness runs -50 to 50 with default 0, LampPower runs 30 to 100 with default
        /// 100, and PipVPosition runs 0 to 100 with default 50. DiscoveryStatus carries no numbers
        /// at all, only the type, the label and the Read flag.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The collection initializer calls Add for each pair in written order. A key written
            // twice therefore throws ArgumentException, the getter never assigns the field, and it
            // stays null. Flag sets sort entries by access. Read alone marks status, version and
            // counter values. Write alone appears only on EdgeBlendReset. ModalSetting appears
            // only on VPosition, HPosition, HSize, VSize and SizePosAspectLock; GlobalSetting
            // appears on most other read-write settings. Entries of one category need not sit
            // together: the SizePosition entries appear in two separate blocks, and the category
            // filters still gather both because they test the field, not the position.
            return new Dictionary<ProjectorCommand, ParameterInfo>
            {
                // Add a record for Invalid
                {ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid)},

                // Add a Record for discovery
                {ProjectorCommand.DiscoveryStatus, new ParameterInfo(
                    CommandCategory.None,
                    ProjectorCommand.DiscoveryStatus,
                    typeof (string),
                    "Discovery",
                    ParameterFlags.Read)},

                // Add a Record for Color temp
                {ProjectorCommand.ColorTemp, new ParameterInfo(
                    CommandCategory.None,
                    ProjectorCommand.ColorTemp,
                    typeof (ColorTemp),
                    "Colour temperature",
                    0,
                    3,
                    ParameterFlags.ReadWrite)},

                // @ Video System Configuration category
                {ProjectorCommand.VideoSoftwareVersion, new ParameterInfo(
                    CommandCategory.SystemConfig,
                    ProjectorCommand.VideoSoftwareVersion,
                    typeof (string),
                    "Video Software Version",
                    ParameterFlags.Read)},
                {ProjectorCommand.VideoBoardId, new ParameterInfo(
                    CommandCategory.SystemConfig,
                    ProjectorCommand.VideoBoardId,
                    typeof (string),
                    "Video Board Id",
                    ParameterFlags.Read)},

                // @Input category
                {ProjectorCommand.Input, new ParameterInfo(
                    CommandCategory.Input,
                    ProjectorCommand.Input,
                    typeof (Input),
                    "Input source",
                    0,
                    6,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Input2D, new ParameterInfo(
                    CommandCategory.Input,
                    ProjectorCommand.Input,
                    typeof (Input2D),
                    "Input source",
                    0,
                    6,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Input3D, new ParameterInfo(
                    CommandCategory.Input,
                    ProjectorCommand.Input,
                    typeof (Input3D),
                    "Input source",
                    0,
                    6,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.TestPattern, new ParameterInfo(
                    CommandCategory.Input,
                    ProjectorCommand.TestPattern,
                    typeof (TestPattern),
                    "Test pattern",
                    0,
                    9,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.FormatterPattern, new ParameterInfo(
                    CommandCategory.Input,
                    ProjectorCommand.FormatterPattern,
                    typeof (FormatterPattern),
                    "Formatter pattern",
                    0,
                    21,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Input Config category
                {ProjectorCommand.ComponentColorSpace, new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.ComponentColorSpace,
                    typeof (ComponentColorSpace),
                    "Comp Colour Space",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ComponentSyncType, new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.ComponentSyncType,
                    typeof (ComponentSyncType),
                    "Component Mode",
                    0,
                    2,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DviBoostEq, new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.DviBoostEq,
                    typeof (bool),
                    "DVI Boost EQ",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DviPort, new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.DviPort,
                    typeof (DviPort),
                    "DVI port",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DigitalColorSpace, new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.DigitalColorSpace,
                    typeof (DigitalColorSpace),
                    "HDMI/DVI Colour space",
                    0,
                    2,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DigitalRange, new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.DigitalRange,
                    typeof (DigitalRange),
                    "HDMI/DVI Range",
                    0,
                    2,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Stream3GSDI, new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.Stream3GSDI,
                    typeof (Stream3GSDI),
                    "3G SDI Stream",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Image category
                {ProjectorCommand.Brightness, new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Brightness,
                    typeof (int),
                    "Brightness",
                    -50,
                    50,
                    0,
                    ParameterFlags.ReadWrite)},

                {ProjectorCommand.Contrast, new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Contrast,
                    typeof (int),
                    "Contrast",
                    -50,
                    50,
                    0,
                    ParameterFlags.ReadWrite)},

                {ProjectorCommand.Gamma, new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Gamma,
                    typeof (int),
                    "Gamma",
                    10,
                    30,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.Saturation, new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Saturation,
                    typeof (int),
                    "Saturation",
                    -50,
                    50,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.Hue, new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Hue,
                    typeof (int),
                    "Hue",
                    -50,
                    50,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.BlackLevelOffset, new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.BlackLevelOffset,
                    typeof (BlackLevelOffset),
                    "Black level offset",
                    0,
                    1,
                    ParameterFlags.ReadWrite)},

                // @ Color category
                {ProjectorCommand.ColorTarget0, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.ColorTarget0,
                    typeof (int[]),
                    "Color Target.0",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ColorTarget1, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.ColorTarget1,
                    typeof (int[]),
                    "Color Target.1",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ColorTarget2, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.ColorTarget2,
                    typeof (int[]),
                    "Color Target.2",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ColorTarget3, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.ColorTarget3,
                    typeof (int[]),
                    "Color Target.3",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ColorTarget4, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.ColorTarget4,
                    typeof (int[]),
                    "Color Target.4",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ColorSensor, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.ColorSensor,
                    typeof (int[]),
                    "Colour Sensor",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ColorSensorType, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.ColorSensorType,
                    typeof (string),
                    "Colour Sensor Type",
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.CSCMatrix, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.CSCMatrix,
                    typeof (float[]),
                    "Colorspace Matrix",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.RedDmd, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.RedDmd,
                    typeof (bool),
                    "Red DMD status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlueDmd, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.BlueDmd,
                    typeof (bool),
                    "Blue DMD status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.GreenDmd, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.GreenDmd,
                    typeof (bool),
                    "Green DMD status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.RedGain, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.RedGain,
                    typeof (int),
                    "Red gain",
                    -50,
                    50,
                    0,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.RedLift, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.RedLift,
                    typeof (int),
                    "Red lift",
                    -50,
                    50,
                    0,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.BlueGain, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.BlueGain,
                    typeof (int),
                    "Blue gain",
                    -50,
                    50,
                    0,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.BlueLift, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.BlueLift,
                    typeof (int),
                    "Blue lift",
                    -50,
                    50,
                    0,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.GreenGain, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.GreenGain,
                    typeof (int),
                    "Green gain",
                    -50,
                    50,
                    0,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.GreenLift, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.GreenLift,
                    typeof (int),
                    "Green lift",
                    -50,
                    50,
                    0,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.Gamut, new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.Gamut,
                    typeof (Gamut),
                    "Gamut",
                    0,
                    8,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Size Position category
                {ProjectorCommand.VPosition, new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.VPosition,
                    typeof (int),
                    "V-Position",
                    -50,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
                {ProjectorCommand.HPosition, new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.HPosition,
                    typeof (int),
                    "H-Position",
                    -50,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

                // Add Geometry category
                {ProjectorCommand.AspectRatio, new ParameterInfo(
                    CommandCategory.Geometry,
                    ProjectorCommand.AspectRatio,
                    typeof (AspectRatio),
                    "Aspect ratio",
                    0,
                    4,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.Overscan, new ParameterInfo(
                    CommandCategory.Geometry,
                    ProjectorCommand.Overscan,
                    typeof (Overscan),
                    "Overscan percentage",
                    0,
                    3,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.PinBarrel, new ParameterInfo(
                    CommandCategory.Geometry,
                    ProjectorCommand.PinBarrel,
                    typeof (int),
                    "Pin barrel",
                    -20,
                    20,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.ScalerEnabled, new ParameterInfo(
                    CommandCategory.Geometry,
                    ProjectorCommand.ScalerEnabled,
                    typeof (bool),
                    "Enable Scaler",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ScalerCoordinates, new ParameterInfo(
                    CommandCategory.Geometry,
                    ProjectorCommand.ScalerCoordinates,
                    typeof (string),
                    "Scaler Coords",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // Add Video Filters category
                {ProjectorCommand.Detail, new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.Detail,
                    typeof (int),
                    "Detail Enhancement",
                    0,
                    100,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.Sharpness, new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.Sharpness,
                    typeof (int),
                    "Sharpness",
                    -50,
                    50,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.LumaSharpness, new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.LumaSharpness,
                    typeof (LumaSharpness),
                    "Luma Filter level",
                    0,
                    2,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.ChromaSharpness, new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.ChromaSharpness,
                    typeof (ChromaSharpness),
                    "Chroma Filter Level",
                    0,
                    2,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.MosquitoNR, new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.MosquitoNR,
                    typeof (MosquitoNR),
                    "MPEG Filter Level",
                    0,
                    3,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.CCSEnabled, new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.CCSEnabled,
                    typeof (bool),
                    "Cross Colour Suppression",
                    0,
                    1,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.RecursiveNR, new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.RecursiveNR,
                    typeof (RecursiveNR),
                    "TRNR Filter Level",
                    0,
                    3,
                    ParameterFlags.ReadWrite)},

                // @ 3D Settings category
                {ProjectorCommand.Enable3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.Enable3D,
                    typeof (bool),
                    "Enables 3D",
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.Format3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.Format3D,
                    typeof (Format3D),
                    "3D Format",
                    0,
                    4,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.FrameMultiplier3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.FrameMultiplier3D,
                    typeof (FrameMultiplier3D),
                    "3D Frame rate multiplier",
                    0,
                    3,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.DarkTime3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.DarkTime3D,
                    typeof (int),
                    "3D Dark time",
                    0,
                    8000,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Dominance3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.Dominance3D,
                    typeof (Dominance3D),
                    "3D Dominance",
                    0,
                    1,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.SynchOffset3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.SynchOffset3D,
                    typeof (int),
                    "3D sync offset",
                    -5000,
                    5000,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.SyncOutEnabled3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.SyncOutEnabled3D,
                    typeof (bool),
                    "3D Sync Out Enable",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.SyncOutPolarity3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.SyncOutPolarity3D,
                    typeof (SynchPolarity3D),
                    "3D Sync Out Polarity",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.SyncInEnabled3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.SyncInEnabled3D,
                    typeof (bool),
                    "3D Sync In Enable",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.SyncInPolarity3D, new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.SyncInPolarity3D,
                    typeof (SynchPolarity3D),
                    "3D Sync In Polarity",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ PIP category
                {ProjectorCommand.PipInput, new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipInput,
                    typeof (PipInput),
                    "PIP Input",
                    0,
                    7,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipMode, new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipMode,
                    typeof (PipMode),
                    "PIP Mode",
                    0,
                    3,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipPosition, new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipPosition,
                    typeof (PipPosition),
                    "PIP Position",
                    0,
                    4,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipSize, new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipSize,
                    typeof (PipSize),
                    "PIP Size",
                    0,
                    2,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipVPosition, new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipVPosition,
                    typeof (int),
                    "PIP V-position",
                    0,
                    100,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipHPosition, new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipHPosition,
                    typeof (int),
                    "PIP H-position",
                    0,
                    100,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ VGA Setup category
                {ProjectorCommand.VGASamples, new ParameterInfo(
                    CommandCategory.VGASetup,
                    ProjectorCommand.VGASamples,
                    typeof (int),
                    "VGA Samples",
                    0,
                    1444,
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.VGAPhase, new ParameterInfo(
                    CommandCategory.VGASetup,
                    ProjectorCommand.VGAPhase,
                    typeof (int),
                    "VGA Phase",
                    -15,
                    15,
                    ParameterFlags.ReadWrite)},

                // @ Lamp category
                {ProjectorCommand.LampPower, new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.LampPower,
                    typeof (int),
                    "Lamp power",
                    30,
                    100,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.Lamp1Status, new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp1Status,
                    typeof (LampStage),
                    "Lamp 1 Status",
                    0,
                    19,
                    ParameterFlags.Read)},

                {ProjectorCommand.Lamp1Hours, new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp1Hours,
                    typeof (int),
                    "Lamp1 hours",
                    ParameterFlags.Read)},

                {ProjectorCommand.Lamp1Starts, new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp1Starts,
                    typeof (int),
                    "Lamp1 strikes",
                    ParameterFlags.Read)},

                // @ Color Max category
                {ProjectorCommand.TCGD1Data, new ParameterInfo(
                    CommandCategory.ColorMax,
                    ProjectorCommand.TCGD1Data,
                    typeof (float[]),
                    "TCGD1 Data",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.TCGD2Data, new ParameterInfo(
                    CommandCategory.ColorMax,
                    ProjectorCommand.TCGD2Data,
                    typeof (float[]),
                    "TCGD2 Data",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.MCGDData, new ParameterInfo(
                    CommandCategory.ColorMax,
                    ProjectorCommand.MCGDData,
                    typeof (float[]),
                    "MCGD data",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ TimeOffDay category
                {ProjectorCommand.TODSetting, new ParameterInfo(
                    CommandCategory.TimeOffDay,
                    ProjectorCommand.TODSetting,
                    typeof (int[]),
                    "TOD Data",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Warp category
                {ProjectorCommand.GeometryEngine, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.GeometryEngine,
                    typeof (Warp.GeometryEngine),
                    "Warp selection",
                    0,
                    4,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Rotation, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Rotation,
                    typeof (int),
                    "Rotation angle",
                    -180,
                    180,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpSlot, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.WarpSlot,
                    typeof (Warp.WarpSlot),
                    "Warp slot",
                    0,
                    8,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.VKeyStone, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.VKeyStone,
                    typeof (int),
                    "V-Keystone",
                    -50,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.HKeyStone, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.HKeyStone,
                    typeof (int),
                    "H-Keystone",
                    -50,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LLX, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4LLX,
                    typeof (int),
                    "Lower-Left X",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LLY, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4LLY,
                    typeof (int),
                    "Lower-Left Y",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LRX, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4LRX,
                    typeof (int),
                    "Lower-Right X",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LRY, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4LRY,
                    typeof (int),
                    "Lower-Right Y",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4ULX, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4ULX,
                    typeof (int),
                    "Up-Left X",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4ULY, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4ULY,
                    typeof (int),
                    "Up-Left Y",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4URX, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4URX,
                    typeof (int),
                    "Up-Right X",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4URY, new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4URY,
                    typeof (int),
                    "Up-Right Y",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Warp Slot category
                {ProjectorCommand.WarpOverlay, new ParameterInfo(
                    CommandCategory.WarpSlot,
                    ProjectorCommand.WarpOverlay,
                    typeof (bool),
                    "Warp-Map Overlay",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpInput, new ParameterInfo(
                    CommandCategory.WarpSlot,
                    ProjectorCommand.WarpInput,
                    typeof (Warp.WarpInput),
                    "Warp-Map Input",
                    0,
                    1,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpFreeze, new ParameterInfo(
                    CommandCategory.WarpSlot,
                    ProjectorCommand.WarpFreeze,
                    typeof (bool),
                    "Warp-Map Freeze",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ EdgeBlend category
                {ProjectorCommand.EdgeBlendBlending, new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.EdgeBlendBlending,
                    typeof (EdgeBlendBlending),
                    "EdgeBlendBlending",
                    0,
                    2,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendReset, new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.EdgeBlendReset,
                    typeof (int),
                    "Resets Edge Blend parameters",
                    1,
                    7,
                    ParameterFlags.Write)},

                {ProjectorCommand.SCurvePower, new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.SCurvePower,
                    typeof (int),
                    "S-Curve Power",
                    10,
                    25,
                    10,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Segmentation, new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.Segmentation,
                    typeof (bool),
                    "Segmentation",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayHeight, new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.ArrayHeight,
                    typeof (int),
                    "Array height",
                    1,
                    4,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayWidth, new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.ArrayWidth,
                    typeof (int),
                    "Array width",
                    1,
                    4,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayHSet, new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.ArrayHSet,
                    typeof (int),
                    "Array H-Position",
                    0,
                    3,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayVSet, new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.ArrayVSet,
                    typeof (int),
                    "Array V-Position",
                    0,
                    3,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ EdgeBlend BLU category
                {ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUTop,
                    typeof (int),
                    "BLU Top",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUTopLeft,
                    typeof (int),
                    "BLU Top-Left",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUTopRight,
                    typeof (int),
                    "BLU Top-Right",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUBottom,
                    typeof (int),
                    "BLU Bottom",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUBottomLeft,
                    typeof (int),
                    "BLU Bottom-Left",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUBottomRight,
                    typeof (int),
                    "BLU Bottom-Right",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUUnBlended,
                    typeof (int),
                    "BLU Middle",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUMiddleLeft,
                    typeof (int),
                    "BLU Middle-Left",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUMiddleRight,
                    typeof (int),
                    "BLU Middle-Right",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ EdgeBlend BLUR category
                {ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX1,
                    typeof (int),
                    "BLUR TopLeft-X",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX2,
                    typeof (int),
                    "BLUR TopRight-X",
                    -100,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX3,
                    typeof (int),
                    "BLUR BottomLeft-X",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX4,
                    typeof (int),
                    "BLUR BottomRight-X",
                    -100,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY1,
                    typeof (int),
                    "BLUR TopLeft-Y",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY2,
                    typeof (int),
                    "BLUR TopRight-Y",
                    -100,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY3,
                    typeof (int),
                    "BLUR BottomLeft-Y",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY4,
                    typeof (int),
                    "BLUR BottomRight-Y",
                    -100,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Edge Blend Width category
                {ProjectorCommand.EdgeBlendTop, new ParameterInfo(
                    CommandCategory.EdgeBlendWidth,
                    ProjectorCommand.EdgeBlendTop,
                    typeof (int),
                    "Top blanking",
                    0,
                    720,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBottom, new ParameterInfo(
                    CommandCategory.EdgeBlendWidth,
                    ProjectorCommand.EdgeBlendBottom,
                    typeof (int),
                    "Bottom blanking",
                    0,
                    720,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendLeft, new ParameterInfo(
                    CommandCategory.EdgeBlendWidth,
                    ProjectorCommand.EdgeBlendLeft,
                    typeof (int),
                    "Left blanking",
                    0,
                    1280,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendRight, new ParameterInfo(
                    CommandCategory.EdgeBlendWidth,
                    ProjectorCommand.EdgeBlendRight,
                    typeof (int),
                    "Right blanking",
                    0,
                    1280,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Status category
                {ProjectorCommand.Freeze, new ParameterInfo(
                    CommandCategory.Status,
                    ProjectorCommand.Freeze,
                    typeof (bool),
                    "Freeze state",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Shutter, new ParameterInfo(
                    CommandCategory.Status,
                    ProjectorCommand.Shutter,
                    typeof (bool),
                    "Shutter state",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Power, new ParameterInfo(
                    CommandCategory.Status,
                    ProjectorCommand.Power,
                    typeof (bool),
                    "Power status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.FactoryProtect, new ParameterInfo(
                    CommandCategory.Status,
                    ProjectorCommand.FactoryProtect,
                    typeof (bool),
                    "Factory Protect",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @SizePosition category
                {ProjectorCommand.SizePosEnable, new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.SizePosEnable,
                    typeof (bool),
                    "Enable",
                    ParameterFlags.ReadWrite)},

                // Size Pos Scope
                {ProjectorCommand.SizePosScope, new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.SizePosScope,
                    typeof (SizePosScope),
                    "Settings",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.SizePosAspectLock, new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.SizePosAspectLock,
                    typeof (bool),
                    "Aspect Lock",
                    0,
                    1,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

                {ProjectorCommand.HSize, new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.HSize,
                    typeof (int),
                    "H Size",
                    50,
                    5000,
                    1000,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

                {ProjectorCommand.VSize, new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.VSize,
                    typeof (int),
                    "V Size",
                    50,
                    5000,
                    1000,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

                // @ Blanking category
                {ProjectorCommand.BlankingCoordinates, new ParameterInfo(
                    CommandCategory.Blanking,
                    ProjectorCommand.BlankingCoordinates,
                    typeof (string),
                    "Blanking Coords",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Network category
                {ProjectorCommand.ControlIP, new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.ControlIP,
                    typeof (string),
                    "Control IP",
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.ControlSubnet, new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.ControlSubnet,
                    typeof (string),
                    "Control Subnet",
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.ControlDHCP, new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.ControlDHCP,
                    typeof (bool),
                    "Control DHCP",
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanIP, new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.LanIP,
                    typeof (string),
                    "Lan IP",
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanSubnet, new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.LanSubnet,
                    typeof (string),
                    "Lan Subnet",
                    ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanDHCP, new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.LanDHCP,
                    typeof (bool),
                    "Lan DHCP",
                    ParameterFlags.ReadWrite)},

                // @ Diagnostics category
                {ProjectorCommand.DMDTemp, new ParameterInfo(
                    CommandCategory.Diagnostics,
                    ProjectorCommand.DMDTemp,
                    typeof (int),
                    "DMD temperature",
                    ParameterFlags.Read)},
                {ProjectorCommand.InLetTemp, new ParameterInfo(
                    CommandCategory.Diagnostics,
                    ProjectorCommand.InLetTemp,
                    typeof (int),
                    "Inlet temperature",
                    ParameterFlags.Read)},

                // @ Setup category
                {ProjectorCommand.SystemConfig, new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.SystemConfig,
                    typeof (SystemConfig),
                    "Configuration",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Latency, new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.Latency,
                    typeof (Latency),
                    "Display processing",
                    0,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Orientation, new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.Orientation,
                    typeof (Orientation),
                    "Orientation",
                    0,
                    3,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.IRAddress, new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.IRAddress,
                    typeof (int),
                    "IR Address",
                    0,
                    255,
                    ParameterFlags.ReadWrite)},

                {ProjectorCommand.VerticalMode, new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.VerticalMode,
                    typeof (VerticalMode),
                    "Vertical Mode",
                    0,
                    1,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // @ Information category
                {ProjectorCommand.ModelName, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.ModelName,
                    typeof (string),
                    "Model name",
                    ParameterFlags.Read)},
                {ProjectorCommand.LensVersion, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.LensVersion,
                    typeof (string),
                    "Lens version",
                    ParameterFlags.Read)},
                {ProjectorCommand.BoardID, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.BoardID,
                    typeof (int),
                    "Board ID",
                    ParameterFlags.Read)},
                {ProjectorCommand.BoardID3D, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.BoardID3D,
                    typeof (int),
                    "3D board ID",
                    ParameterFlags.Read)},
                {ProjectorCommand.SequenceVersion, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.SequenceVersion,
                    typeof (string),
                    "Formatter seq version",
                    ParameterFlags.Read)},
                {ProjectorCommand.Serial, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.Serial,
                    typeof (string),
                    "Serial number",
                    ParameterFlags.Read)},
                {ProjectorCommand.SoftwareVersion, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.SoftwareVersion,
                    typeof (string),
                    "Software version",
                    ParameterFlags.Read)},
                {ProjectorCommand.FactoryROMVersion, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.FactoryROMVersion,
                    typeof (string),
                    "Factory ROM version",
                    ParameterFlags.Read)},
                {ProjectorCommand.FirmwareVersion, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.FirmwareVersion,
                    typeof (string),
                    "Firmware version",
                    ParameterFlags.Read)},
                {ProjectorCommand.FirmwareVersion3D, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.FirmwareVersion3D,
                    typeof (string),
                    "3D firmware version",
                    ParameterFlags.Read)},
                {ProjectorCommand.Lamp1Serial, new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.Lamp1Serial,
                    typeof (string),
                    "Lamp1 serial no",
                    ParameterFlags.Read)}
            };
        }

        /// <summary>
        /// Returns the keyword strings for settings chosen from a fixed list, and null for every
        /// other command. A keyword's position in the array is the 0-based number that the table's
        /// range runs over for the same setting. Format3D, for example, has five keywords and the
        /// range 0 to 4, so position 2 is "fpack". Every case builds and returns a new array on
        /// each call. A caller may therefore sort or overwrite the result without changing what
        /// later callers receive.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // A plain switch on the command, with no lookup in the table. The answer does not
            // depend on whether Parameters has been read yet, and it stays the same after anything
            // is added to or removed from the dictionary.
            switch (parameter)
            {
                // Fourteen keywords in order: grey bars vertical and horizontal, aspect, alignment
                // grid, warp adjust, smpte, checker, white and black fields, four custom slots,
                // and convergence. GetCommandValues returns the same fourteen in the same order,
                // so an edit to one list needs the same edit to the other for the two to agree.
                case ProjectorCommand.TestPattern:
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
                // Twenty-two keywords: eight plain colours, four pattern names, max_lumens, eight
                // native_ colours and finally off. The table gives FormatterPattern the range 0 to
                // 21, one step per keyword. Position 0 is "white" and position 21 is "off".
                // Inserting a keyword anywhere but the end shifts every later position by one.
                case ProjectorCommand.FormatterPattern:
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
                // Five keywords, matching the table's 0 to 4 range for Format3D. Only this method
                // lists them. GetCommandValues has no Format3D case, falls through to its final
                // return, and gives null for the same command.
                case ProjectorCommand.Format3D:
                    return new[]
                    {
                        "auto",
                        "seq",
                        "fpack",
                        "tab",
                        "sbs"
                    };
                // Two keywords for the table's 0 to 1 range: position 0 is "left" and position 1
                // is "right".
                case ProjectorCommand.Dominance3D:
                    return new[]
                    {
                        "left",
                        "right"
                    };

                // Out and in polarity have separate cases here with identical contents. In
                // GetCommandValues they share a single case together with SynchPolarity3D. A
                // change to the polarity keywords therefore has to be made in both cases here and
                // in the one case there.
                case ProjectorCommand.SyncOutPolarity3D:
                    return new[]
                    {
                        "pos",
                        "neg"
                    };

                // Same two keywords as the out-polarity case, in the same order. The table gives
                // both polarity entries the range 0 to 1, so "pos" sits at 0 and "neg" at 1 for
                // each.
                case ProjectorCommand.SyncInPolarity3D:
                    return new[]
                    {
                        "pos",
                        "neg"
                    };

                // Two scope keywords matching SizePosScope's 0 to 1 range. Position 0 is "global"
                // and position 1 is "modal".
                case ProjectorCommand.SizePosScope:
                    return new[]
                    {
                        "global",
                        "modal"
                    };

                // Answered by the switch alone. The keyword pair comes back whatever the
                // dictionary holds, so this result never depends on the table's contents.
                case ProjectorCommand.CompensationMode:
                    return new[]
                    {
                        "auto",
                        "manual"
                    };

                // The table's default for VerticalMode is 0, which is the position of "vertical"
                // in this array, not of "normal". Reordering these two keywords would change which
                // one the default index points at.
                case ProjectorCommand.VerticalMode:
                    return new[]
                    {
                        "vertical",
                        "normal"
                    };
                // WarpInput's table entry runs 0 to 1 with default 0, so the default index picks
                // "main" here and index 1 picks "sub".
                case ProjectorCommand.WarpInput:
                    return new[]
                    {
                        "main",
                        "sub"
                    };
            }

            // Reached for every command without a case above. That includes numeric settings such
            // as Brightness, and also enum-typed entries with table ranges such as Input, Gamut or
            // Orientation. Callers must treat null as "no keyword list" before indexing into the
            // result.
            return null;
        }

        /// <summary>
        /// Gathers the command keys of all entries whose category equals the argument, by one pass
        /// over the whole table. It returns a new list on each call: empty when no entry has that
        /// category, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A fresh list per call, so a caller can add to or remove from it without touching the
            // shared table or another caller's result.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            // The table must not be changed through Parameters while this loop runs, since
            // Dictionary enumeration then throws InvalidOperationException.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // A plain equality test on the entry's category. Asking for SizePosition returns
                // VPosition and HPosition, from the earlier block of the table, together with
                // SizePosEnable, SizePosScope, SizePosAspectLock, HSize and VSize from the later
                // block.
                if (kvp.Value.Category == category)
                    commands.Add(kvp.Key);
            }

            // Keys come back in the order the dictionary enumerates them; nothing here sorts them
            // by category position or by label.
            return commands;
        }

        /// <summary>
        /// Selects commands whose flags contain every bit of the argument; extra bits on an entry
        /// do not exclude it. Passing zero as the argument makes the test true for every entry in
        /// the table.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // A new list per call, empty when nothing matches and never null.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            // Like the category filter above, it depends on the table not changing during the scan.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Masking keeps only the requested bits of the entry, and comparing with the
                // argument requires all of them to be present. Asking for Read matches Serial
                // (Read only) and Gamma (Read, Write and GlobalSetting), but not EdgeBlendReset,
                // whose only flag is Write. Asking for Write with ModalSetting matches only the
                // five entries carrying ModalSetting.
                if ((kvp.Value.Flags & flags) == flags)
                    commands.Add(kvp.Key);
            }

            // The result is a snapshot; later changes to the table through Parameters do not alter
            // a list already returned.
            return commands;
        }

        /// <summary>
        /// Narrows the flag filter to what one projector exposes. It applies three tests in order:
        /// all requested flag bits present, 3D commands dropped unless the projector reports 3D
        /// support, and Lamps-category entries kept only when they are single-lamp parameters. Any
        /// change to these tests must be repeated in GetParameterInfo(projector, flags) so the
        /// command list and the info list stay aligned.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Fresh list per call; it can be empty but is never null.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // The key is kept apart from the record because the 3D and lamp helpers classify
                // by command, while the flag and category tests read the record.
                ProjectorCommand command = kvp.Key;

                // Same all-bits test as the flag-only overload. It runs first, so the projector is
                // dereferenced only for entries that pass it. With a null projector, a call whose
                // flags match nothing returns an empty list without throwing.
                if ((kvp.Value.Flags & flags) != flags)
                    continue;

                // Membership comes from the Is3DParameter switch, not from the entry's category.
                // On a projector without 3D, Enable3D and DarkTime3D are removed, but Format3D
                // stays because that switch does not list it, even though its category is
                // Settings3D.
                if ((!projector.Is3DProjector) && Is3DParameter(command))
                    continue;

                // Are we a dual/quad projector
                if (kvp.Value.Category == CommandCategory.Lamps)
                {
                    // Every Lamps-category entry is judged by IsSingleLampParameter, whatever the
                    // projector. In the table that keeps LampPower, Lamp1Hours and Lamp1Starts.
                    // Lamp1Status is Lamps-category but not in the single-lamp list, so for flags
                    // of Read it passes the flag test and is still left out here.
                    if (IsSingleLampParameter(command))
                        commands.Add(kvp.Key);
                    // The continue is needed in both outcomes. Without it a kept lamp entry would
                    // be added a second time by the general Add below, and a rejected one would be
                    // added anyway.
                    continue;
                }
                // Entries outside the Lamps category that passed the flag and 3D tests. This
                // includes Lamp1Serial, which sits in the Information category and so never
                // reaches the lamp test.
                commands.Add(kvp.Key);
            }

            // Order follows the dictionary's enumeration order, with filtered entries simply
            // skipped.
            return commands;
        }

        /// <summary>
        /// Applies exactly the same three tests as GetParameters(projector, flags) but collects the
        /// records instead of their keys. For identical arguments, position i of each result refers
        /// to the same command, and this holds only while both loops keep the same tests in the
        /// same order.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // New list per call; an empty result means no entry passed all three tests.
            List<ParameterInfo> infos = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Taken out only for the two helper calls below; the flag and category tests read
                // the record itself.
                ProjectorCommand command = kvp.Key;

                // Every requested flag bit must be set on the record. Asking for Write with
                // GlobalSetting, for example, skips every ReadWrite-only and Read-only entry.
                if ((kvp.Value.Flags & flags) != flags)
                    continue;

                // The projector is dereferenced only for entries that already passed the flag
                // test. Commands listed by Is3DParameter are dropped when the projector reports no
                // 3D support.
                if ((!projector.Is3DProjector) && Is3DParameter(command))
                    continue;
                
                // Are we a dual/quad projector
                if (kvp.Value.Category == CommandCategory.Lamps)
                {
                    // Keeps a Lamps-category record only if its command is in the single-lamp
                    // list. With the current table that means LampPower, Lamp1Hours and
                    // Lamp1Starts, and not Lamp1Status.
                    if (IsSingleLampParameter(command))
                        infos.Add(kvp.Value);
                    // Skips the general Add for every Lamps-category record, kept or not, so no
                    // record appears twice in the result.
                    continue;
                }
                // All remaining records that passed both earlier tests, from every category except
                // Lamps.
                infos.Add(kvp.Value);
            }

            // The list holds the same records the table holds, one per surviving key.
            return infos;
        }

        /// <summary>
        /// Returns every record in the given category as an array. It is the record-returning
        /// counterpart of GetParameters(category) and matches entries by exactly the same equality
        /// test.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // A working list that grows during the scan and is turned into an array at the end.
            List<ParameterInfo> commands = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Matching is by category field alone. Asking for EdgeBlendBLUR yields the eight X
                // and Y records; asking for Information yields eleven, from ModelName to
                // Lamp1Serial.
                if(kvp.Value.Category == category)
                    commands.Add(kvp.Value);
            }
            // ToArray allocates a new array sized to the match count. An unknown or unused
            // category gives a zero-length array rather than null.
            return commands.ToArray();
        }

        /// <summary>
        /// A second keyword lookup with nearly the same cases as GetParameterValues, but not
        /// identical ones. This switch lacks Format3D, so it returns null for that command. It also
        /// accepts SynchPolarity3D, returning the polarity pair for it. Positions carry the same
        /// meaning as in GetParameterValues, and each call returns a new array.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Pure switch with no use of the table, so the result is fixed regardless of the
            // dictionary's state.
            switch (command)
            {
                // Same fourteen keywords in the same order as the TestPattern case of
                // GetParameterValues.
                case ProjectorCommand.TestPattern:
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
                // Same twenty-two keywords as in GetParameterValues, from "white" at position 0 to
                // "off" at position 21.
                case ProjectorCommand.FormatterPattern:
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
                // Position 0 is "left" and position 1 is "right", as in the other keyword method.
                case ProjectorCommand.Dominance3D:
                    return new[]
                    {
                        "left",
                        "right"
                    };

                // Three commands share one case by falling through, so all three return the same
                // two-element array: "pos" at 0 and "neg" at 1.
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                    return new[]
                    {
                        "pos",
                        "neg"
                    };
                // Same two scope keywords, in the same order, as the other keyword method.
                case ProjectorCommand.SizePosScope:
                    return new[]
                    {
                        "global",
                        "modal"
                    };
                // Answered by the switch, independent of anything in the table.
                case ProjectorCommand.CompensationMode:
                    return new[]
                    {
                        "auto",
                        "manual"
                    };

                // Position 0 is "vertical", which is the entry that VerticalMode's table default
                // of 0 selects.
                case ProjectorCommand.VerticalMode:
                    return new[]
                    {
                        "vertical",
                        "normal"
                    };
                // "main" at position 0 matches WarpInput's table default of 0.
                case ProjectorCommand.WarpInput:
                    return new[]
                    {
                        "main",
                        "sub"
                    };
            }
            // Null for every command not listed, including Format3D. Callers must check for null
            // before using the result.
            return null;
        }

        /// <summary>
        /// Decides 3D-only membership from a fixed list of commands, not from the table's
        /// categories. The two projector-aware filters use it to hide these commands on projectors
        /// without 3D. Adding a command here hides it on such projectors; a 3D-category entry left
        /// out of this list stays visible there.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // The cases fall through to one shared true. The list spans several categories:
            // Input3D from Input, BoardID3D and FirmwareVersion3D from Information, and the sync
            // and timing settings from Settings3D.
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
                    // True for any of the fourteen listed commands.
                    return true;
                default:
                    // Every other command, including Invalid, counts as not 3D-specific.
                    return false;
            }
        }

        /// <summary>
        /// Lists the lamp commands that apply when only the first lamp is counted. The projector
        /// filters consult it only for Lamps-category entries. There, LampPower, Lamp1Hours and
        /// Lamp1Starts pass, and any other Lamps entry is dropped. Lamp1Serial is in the
        /// Information category, so in those filters it is kept by the general path and its case
        /// here does not change their output.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Four commands share the true result; everything else falls out of the switch to
            // false.
            switch (parameter)
            {
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                    // True only for lamp power and the first lamp's hours, strikes and serial.
                    return true;
            }
            // Reached for Lamp1Status and for every non-lamp command alike.
            return false;
        }

        /// <summary>
        /// Covers everything in the single-lamp list plus the second lamp's mode, hours, strikes
        /// and serial. Every command that IsSingleLampParameter accepts is also accepted here.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // The cases are not grouped by lamp number. LampPower sits between the first and
            // second lamp's counters, but order has no effect in a fall-through switch.
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                    // True for the eight listed commands: four shared with the single-lamp list
                    // and four for the second lamp.
                    return true;
            }
            // Anything else, including Lamp1Status and the third and fourth lamp commands, gives
            // false.
            return false;
        }
        /// <summary>
        /// Accepts lamp power, the fourth lamp's mode, and hours, strikes and serial for all four
        /// lamps. Lamp2Mode is not in this list, so a command accepted by IsDualLampParameter is
        /// not always accepted here.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Fourteen cases fall through to a single true.
            switch (parameter)
            {
                case ProjectorCommand.Lamp4Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:
                    // True for the fourteen listed commands only.
                    return true;
            }
            // False for all other commands, including Lamp2Mode and every LampNStatus value.
            return false;
        }

        /// <summary>
        /// Decides read-only status from its own fixed list instead of reading the entry's Flags.
        /// For a command it lists, it returns true whether or not the command has a table entry. A
        /// read-only entry added to the table has to be added here too for this method and the
        /// table's Read flag to agree.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // The cases cover lamp counters, serials and status for all four lamps, plus version
            // and identity strings, two temperatures and discovery status.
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
                    // Every listed command gives true, with no lookup of the table.
                    return true;
            }
            // All unlisted commands give false, including write-only EdgeBlendReset and the
            // ReadWrite settings.
            return false;
        }
        /// <summary>
        /// The public entry point to the shared table and the only code that builds it.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Every read returns the same dictionary instance once it exists.
            get
            {
                // Lazy construction: the table is built on the first read, then reused. If
                // CreateParameterTable throws, the field stays null and the next read tries the
                // build again.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                // Returns the stored dictionary itself, so callers share one mutable table with
                // every filter method.
                return _parameters;
            }
        }
    }
}
