/*
 * Keeps one lazily built lookup from ProjectorCommand to ParameterInfo and answers every question
 * about this model's settings from it. The Parameters property creates the table on first read
 * through CreateParameterTable and hands out that same instance afterwards. Each query method
 * walks the whole table and filters by category, by flag bits, or by the connected projector's 3D
 * support and lamp count. The projector-aware filters rely on fixed switch lists (Is3DParameter
 * and the three lamp-set checks), not on anything stored in the table, so adding a setting can
 * mean editing the table and one or more switches together. Two near-twin switches return the text
 * choices for a handful of choice settings and null for everything else.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad
{
    /// <summary>
    /// Holds only static members, so all state lives in the shared _parameters field. Every caller
    /// in the process reads the same dictionary, and a change made to it through Parameters is seen
    /// by every later query.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Null until Parameters is first read; afterwards it holds the table for the rest of the
        /// process. Only the Parameters getter assigns it, and nothing in this class ever clears or
        /// rebuilds it.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a fresh dictionary on each call; Parameters calls it once and caches the result.
        /// Each value is given a category, a command, a value type, a label and flags, with
        /// optional numbers before the flags: two numbers read as the allowed range, three as range
        /// and default (Brightness is -50..+50 with 0; LampPower is 86..100 with 100; HSize is
        /// 50..5000 with 1000). Entries with no numbers, such as strings, arrays, most booleans and
        /// read-only counters, are given no range here. The Invalid key's value is built from the
        /// command alone.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The collection initializer calls Add for each pair, so a key listed twice throws
            // ArgumentException here and, through Parameters, on the first query of any kind. Keys
            // and the command passed to their ParameterInfo usually match, but Input2D and Input3D
            // both pass ProjectorCommand.Input (each with its own value type and a 0..6 range),
            // and Lamp2Mode and Lamp4Mode both pass ProjectorCommand.LampMode (0..3 against
            // 0..17). Code that reads the stored command instead of the key sees the shared one.
            // Bounds can be negative or end at zero: EdgeBlendBLUX1 runs 0..100 while
            // EdgeBlendBLUX2 runs -100..0.
            var table = new Dictionary<ProjectorCommand, ParameterInfo>
            {
                { ProjectorCommand.Invalid,
                    new ParameterInfo(ProjectorCommand.Invalid)
                },
                { ProjectorCommand.DiscoveryStatus,
                    new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read)
                },
                { ProjectorCommand.ColorTemp,
                    new ParameterInfo(CommandCategory.None,    ProjectorCommand.ColorTemp,       typeof(ColorTemp),                  "Colour temperature",   0, 3,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.VideoSoftwareVersion,
                    new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VideoSoftwareVersion, typeof(string),					 "Video Software Version", ParameterFlags.Read)
                },
                { ProjectorCommand.VideoBoardId,
                    new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VideoBoardId, typeof(string),					 "Video Board Id", ParameterFlags.Read)
                },

                // Input
                { ProjectorCommand.Input,
                    new ParameterInfo(CommandCategory.Input,   ProjectorCommand.Input,            typeof(Input),	                 "Input source",         0, 8,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Input2D,
                    new ParameterInfo(CommandCategory.Input,   ProjectorCommand.Input,		    typeof(Input2D),	                 "Input source",         0, 6,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Input3D,
                    new ParameterInfo(CommandCategory.Input,   ProjectorCommand.Input,            typeof(Input3D),	                 "Input source",         0, 6,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.TestPattern,
                    new ParameterInfo(CommandCategory.Input,   ProjectorCommand.TestPattern,      typeof(TestPattern),	             "Test pattern",         0, 9,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.FormatterPattern,
                    new ParameterInfo(CommandCategory.Input,   ProjectorCommand.FormatterPattern, typeof(FormatterPattern),	             "Formatter pattern",    0, 21,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Input configuration
                { ProjectorCommand.ComponentColorSpace,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace),     "Comp Colour Space",    0, 1,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.ComponentSyncType,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType,   typeof(ComponentSyncType),       "Component Mode",       0, 2,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.DviBoostEq,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq,          typeof(Boolean),                  "DVI Boost EQ",                          ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.DviPort,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort,             typeof(DviPort),                  "DVI port",             0, 1,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.DigitalColorSpace,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace,   typeof(DigitalColorSpace),       "HDMI/DVI Colour space", 0, 2,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.DigitalRange,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange,        typeof(DigitalRange),             "HDMI/DVI Range",       0, 2,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Stream3GSDI,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI,         typeof(Stream3GSDI),              "3G SDI Stream",       0, 1,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Image
                { ProjectorCommand.Brightness,
                    new ParameterInfo(CommandCategory.Image,   ProjectorCommand.Brightness,       typeof(int),			             "Brightness",   -50, +50, 0,     ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Contrast,
                    new ParameterInfo(CommandCategory.Image,   ProjectorCommand.Contrast,         typeof(int),			             "Contrast",     -50, +50, 0,     ParameterFlags.ReadWrite)
                },
                {ProjectorCommand.Gamma,
                    new ParameterInfo(CommandCategory.Image,   ProjectorCommand.Gamma,            typeof(int),			             "Gamma",          10,   30,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Saturation,
                    new ParameterInfo(CommandCategory.Image,   ProjectorCommand.Saturation,       typeof(int),			             "Saturation",   -50, +50,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Hue,
                    new ParameterInfo(CommandCategory.Image,   ProjectorCommand.Hue,              typeof(int),				         "Hue",          -50, +50,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.BlackLevelOffset,
                    new ParameterInfo(CommandCategory.Image,   ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset),           "Black level offset",   0,   1,   ParameterFlags.ReadWrite)
                },

                // Color
                { ProjectorCommand.CSCMatrix,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.CSCMatrix,        typeof(Single[]),				     "Colorspace Matrix",    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.RedDmd,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.RedDmd,           typeof(Boolean),					 "Red DMD status",       ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.BlueDmd,
                    new ParameterInfo(CommandCategory.Color,ProjectorCommand.BlueDmd,             typeof(Boolean),				     "Blue DMD status",      ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.GreenDmd,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.GreenDmd,         typeof(Boolean),                     "Green DMD status",     ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.RedGain,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.RedGain,          typeof(int),					     "Red gain",             -50,  +50,  0,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.RedLift,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.RedLift,          typeof(int),					     "Red lift",             -50,  +50,  0,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.BlueGain,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.BlueGain,         typeof(int),					     "Blue gain",            -50,  +50,  0,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.BlueLift,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.BlueLift,         typeof(int),					     "Blue lift",            -50,  +50,  0,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.GreenGain,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.GreenGain,        typeof(int),					     "Green gain",           -50,  +50,  0,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.GreenLift,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.GreenLift,        typeof(int),					     "Green lift",           -50,  +50,  0,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Gamut,
                    new ParameterInfo(CommandCategory.Color,   ProjectorCommand.Gamut,            typeof(Gamut),					     "Gamut",                   0,   8,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Sizing/positioning
                { ProjectorCommand.VPosition,
                    new ParameterInfo(CommandCategory.SizePosition,   ProjectorCommand.VPosition,      typeof(int),					     "V-Position",        -50,  +50,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },
                { ProjectorCommand.HPosition,
                    new ParameterInfo(CommandCategory.SizePosition,   ProjectorCommand.HPosition,      typeof(int),					     "H-Position",        -50,  +50,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },

                // Geometry
                { ProjectorCommand.AspectRatio,
                    new ParameterInfo(CommandCategory.Geometry,     ProjectorCommand.AspectRatio,      typeof(AspectRatio),				 "Aspect ratio",             0,   4,  ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Overscan,
                    new ParameterInfo(CommandCategory.Geometry,       ProjectorCommand.Overscan,         typeof(Overscan),                 "Overscan percentage",      0,   3, ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.PinBarrel,
                    new ParameterInfo(CommandCategory.Geometry,       ProjectorCommand.PinBarrel,        typeof(Int32),	                 "Pin barrel",            -20,  20,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.ScalerEnabled,
                    new ParameterInfo(CommandCategory.Geometry,       ProjectorCommand.ScalerEnabled,    typeof(Boolean),                  "Enable Scaler",                         ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.ScalerCoordinates,
                    new ParameterInfo(CommandCategory.Geometry,       ProjectorCommand.ScalerCoordinates,    typeof(String),                   "Scaler Coords",                         ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Video filters
                { ProjectorCommand.Detail,
                    new ParameterInfo(CommandCategory.VideoFilters,   ProjectorCommand.Detail,            typeof(Int32),                    "Detail Enhancement",  0,  100, ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Sharpness,
                    new ParameterInfo(CommandCategory.VideoFilters,   ProjectorCommand.Sharpness,         typeof(Int32),                    "Sharpness", -50,  50,   ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.LumaSharpness,
                    new ParameterInfo(CommandCategory.VideoFilters,   ProjectorCommand.LumaSharpness,     typeof(LumaSharpness),            "Luma Filter level",  0,   2, ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.ChromaSharpness,
                    new ParameterInfo(CommandCategory.VideoFilters,   ProjectorCommand.ChromaSharpness,   typeof(ChromaSharpness),          "Chroma Filter Level",  0,   2, ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.MosquitoNR,
                    new ParameterInfo(CommandCategory.VideoFilters,   ProjectorCommand.MosquitoNR,         typeof(MosquitoNR),               "MPEG Filter Level",  0,   3, ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.CCSEnabled,
                    new ParameterInfo(CommandCategory.VideoFilters,   ProjectorCommand.CCSEnabled, typeof(Boolean),                         "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.RecursiveNR,
                    new ParameterInfo(CommandCategory.VideoFilters,   ProjectorCommand.RecursiveNR, typeof(RecursiveNR),                     "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite)
                },

                // 3D
                { ProjectorCommand.Enable3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.Enable3D,         typeof(bool),                     "Enables 3D",							 ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Format3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.Format3D,         typeof(Format3D),                 "3D Format",                0,   4,  ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.FrameMultiplier3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.FrameMultiplier3D,typeof(FrameMultiplier3D),         "3D Frame rate multiplier", 0,   3, ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.DarkTime3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.DarkTime3D,       typeof(Int32),                    "3D Dark time",          0,  8000,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Dominance3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.Dominance3D,      typeof(Dominance3D),              "3D Dominance",             0,   1,  ParameterFlags.ReadWrite)
                },

                // 3D setup
                { ProjectorCommand.SynchOffset3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.SynchOffset3D,    typeof(Int32),                    "3D sync offset",        -5000, 5000,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.SyncOutEnabled3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.SyncOutEnabled3D, typeof(bool),                     "3D Sync Out Enable",
                        0, 1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SyncOutPolarity3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D),         "3D Sync Out Polarity",
                        0, 1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SyncInEnabled3D,
                    new ParameterInfo(CommandCategory.Settings3D,   ProjectorCommand.SyncInEnabled3D,  typeof(bool),                     "3D Sync In Enable",
                        0, 1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SyncInPolarity3D,
                    new ParameterInfo(CommandCategory.Settings3D,  ProjectorCommand.SyncInPolarity3D,  typeof(SynchPolarity3D),         "3D Sync In Polarity",
                        0, 1,
                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // PIP
                { ProjectorCommand.PipInput, 
                    new ParameterInfo(CommandCategory.PIP,    ProjectorCommand.PipInput,         typeof(PipInput),                 "PIP Input",             0,   7,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.PipMode,
                    new ParameterInfo(CommandCategory.PIP,    ProjectorCommand.PipMode,          typeof(PipMode),                  "PIP Mode",              0,   3,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.PipPosition,
                    new ParameterInfo(CommandCategory.PIP,    ProjectorCommand.PipPosition,      typeof(PipPosition),              "PIP Position",          0,   4,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.PipSize,
                    new ParameterInfo(CommandCategory.PIP,    ProjectorCommand.PipSize,          typeof(PipSize),                  "PIP Size",              0,   2,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.PipVPosition,
                    new ParameterInfo(CommandCategory.PIP,    ProjectorCommand.PipVPosition,     typeof(Int32),                    "PIP V-position",      0, 100,  50,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.PipHPosition,
                    new ParameterInfo(CommandCategory.PIP,    ProjectorCommand.PipHPosition,     typeof(Int32),                    "PIP H-position",      0, 100, 50,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // VGA
                { ProjectorCommand.VGASamples,
                    new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples,       typeof(Int32),                    "VGA Samples",        		 0,  1444,  ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.VGAPhase,
                    new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase,         typeof(Int32),                    "VGA Phase",        	   -15,     15,  ParameterFlags.ReadWrite)
                },

                // Lamps
                { ProjectorCommand.Lamp2Mode,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.LampMode,           typeof(Lamp2Mode),					 "Lamp mode",               0,   3,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Lamp4Mode,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.LampMode,          typeof(Lamp4Mode),					 "Lamp mode",               0,  17,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.LampPower,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.LampPower,         typeof(Int32),						 "Lamp power",              86, 100,  100,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.CompensationMode,
                     new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.CompensationMode,  typeof(CompensationMode),		     "Compensation",            0,   1,  ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Compensation,
                     new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Compensation,      typeof(Int32),						 "Compensation",            0, 200, 100,  ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Conditioning,
                     new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Conditioning,      typeof(Boolean),					     "Conditioning",            0,   1,   1,  ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.Lamp1Status,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp1Status,        typeof(LampStage),					 "Lamp 1 Status",           0,  19,  ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp2Status,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp2Status,        typeof(LampStage),					 "Lamp 2 Status",           0,  19,  ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp3Status,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp3Status,        typeof(LampStage),					 "Lamp 3 Status",           0,  19,  ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp4Status,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp4Status,        typeof(LampStage),					 "Lamp 4 Status",           0,  19,  ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp1Hours,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp1Hours,         typeof(Int32),						 "Lamp1 hours",                               ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp1Starts,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp1Starts,        typeof(Int32),						 "Lamp1 strikes",                             ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp2Hours,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp2Hours,         typeof(Int32),						 "Lamp2 hours",                               ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp2Starts,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp2Starts,        typeof(Int32),						 "Lamp2 strikes",                             ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp3Hours,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp3Hours,         typeof(Int32),						 "Lamp3 hours",                               ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp3Starts,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp3Starts,        typeof(Int32),						 "Lamp3 strikes",                             ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp4Hours,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp4Hours,         typeof(Int32),						 "Lamp4 hours",                               ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp4Starts,
                    new ParameterInfo(CommandCategory.Lamps,   ProjectorCommand.Lamp4Starts,        typeof(Int32),						 "Lamp4 strikes",                             ParameterFlags.Read)
                },

                // Max color
                { ProjectorCommand.TCGD1Data,
                    new ParameterInfo(CommandCategory.ColorMax,   ProjectorCommand.TCGD1Data,      typeof(Single[]),					 "TCGD1 Data",               ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.TCGD2Data,
                    new ParameterInfo(CommandCategory.ColorMax,   ProjectorCommand.TCGD2Data,      typeof(Single[]),					 "TCGD2 Data",               ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.MCGDData,
                    new ParameterInfo(CommandCategory.ColorMax,   ProjectorCommand.MCGDData,       typeof(Single[]),					 "MCGD data",                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Time Off Day
                { ProjectorCommand.TODSetting,
                    new ParameterInfo(CommandCategory.TimeOffDay,   ProjectorCommand.TODSetting,       typeof(Int32[]),				 "TOD Data",               ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Warp/blend
                { ProjectorCommand.GeometryEngine,
                        new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.GeometryEngine,     typeof(GeometryEngine),           "Warp selection",           0,   4,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                        },
                { ProjectorCommand.Rotation,
                    new ParameterInfo(CommandCategory.Warp,      ProjectorCommand.Rotation,    typeof(Int32),						 "Rotation angle",           -180, 180,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.WarpSlot,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.WarpSlot,           typeof(WarpSlot),			        "Warp slot",                0,   8,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.VKeyStone,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.VKeyStone,          typeof(Int32),				        "V-Keystone",               -50,  +50,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.HKeyStone,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.HKeyStone,          typeof(Int32),				        "H-Keystone",               -50,  +50,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                    { ProjectorCommand.Corner4LLX,
                        new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.Corner4LLX,    typeof(Int32),				        "Lower-Left X",               -500,  +500,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                    },
                { ProjectorCommand.Corner4LLY,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.Corner4LLY,    typeof(Int32),				        "Lower-Left Y",               -500,  +500,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Corner4LRX,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.Corner4LRX,    typeof(Int32),				        "Lower-Right X",               -500,  +500,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Corner4LRY,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.Corner4LRY,    typeof(Int32),				        "Lower-Right Y",               -500,  +500,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Corner4ULX,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.Corner4ULX,    typeof(Int32),				        "Up-Left X",               -500,  +500,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Corner4ULY,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.Corner4ULY,    typeof(Int32),				        "Up-Left Y",               -500,  +500,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Corner4URX,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.Corner4URX,    typeof(Int32),				        "Up-Right X",               -500,  +500,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Corner4URY,
                    new ParameterInfo(CommandCategory.Warp,   ProjectorCommand.Corner4URY,    typeof(Int32),				        "Up-Right Y",               -500,  +500,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },


                // Warp Slot commands
                { ProjectorCommand.WarpOverlay,
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay,      typeof(Boolean),				        "Warp-Map Overlay",                        ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.WarpInput,
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput,        typeof(WarpInput),				        "Warp-Map Input",              0,   1,   0,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.WarpFreeze,
                    new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze,       typeof(Boolean),				        "Warp-Map Freeze",                                     ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Edge-blend commands
                { ProjectorCommand.EdgeBlendBlending,
                    new ParameterInfo(CommandCategory.EdgeBlend,   ProjectorCommand.EdgeBlendBlending,           typeof(EdgeBlendBlending),					 "EdgeBlendBlending",             0,   2,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendReset,
                    new ParameterInfo(CommandCategory.EdgeBlend,   ProjectorCommand.EdgeBlendReset,               typeof(Int32),					 "Resets Edge Blend parameters",  1,   7,   ParameterFlags.Write)
                },
                { ProjectorCommand.SCurvePower,
                    new ParameterInfo(CommandCategory.EdgeBlend,   ProjectorCommand.SCurvePower,           typeof(Int32),				        "S-Curve Power",     10,  25,  10,   ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {ProjectorCommand.Segmentation,
                    new ParameterInfo(CommandCategory.EdgeBlend,   ProjectorCommand.Segmentation,          typeof(bool),     "Segmentation",               ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {ProjectorCommand.ArrayHeight,
                    new ParameterInfo(CommandCategory.EdgeBlend,   ProjectorCommand.ArrayHeight,          typeof(int),     "Array height",      1,   4,   1,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {ProjectorCommand.ArrayWidth,
                    new ParameterInfo(CommandCategory.EdgeBlend,   ProjectorCommand.ArrayWidth,           typeof(int),     "Array width",      1,   4,   1,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {ProjectorCommand.ArrayHSet,
                    new ParameterInfo(CommandCategory.EdgeBlend,   ProjectorCommand.ArrayHSet,          typeof(int),     "Array H-Position",      0,   3,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {ProjectorCommand.ArrayVSet,
                    new ParameterInfo(CommandCategory.EdgeBlend,   ProjectorCommand.ArrayVSet,           typeof(int),     "Array V-Position",      0,   3,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Black level HV
                { ProjectorCommand.EdgeBlendBLUTop,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop,	          typeof(int),     "BLU Top",	    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUTopLeft,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft,	           typeof(int),     "BLU Top-Left",    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUTopRight,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight,	               typeof(int),     "BLU Top-Right",    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUBottom,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom,	              typeof(int),     "BLU Bottom",    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUBottomLeft,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft,	               typeof(int),     "BLU Bottom-Left",    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUBottomRight,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight,	               typeof(int),     "BLU Bottom-Right",    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUUnBlended,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended,	                typeof(int),     "BLU Middle",    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUMiddleLeft,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft,	                typeof(int),     "BLU Middle-Left",    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUMiddleRight,
                    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight,	                typeof(int),     "BLU Middle-Right",    0,  63,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Black level shaping
                { ProjectorCommand.EdgeBlendBLUX1,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1,	               typeof(int),     "BLUR TopLeft-X",    0,  100,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUX2,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2,	               typeof(int),     "BLUR TopRight-X",    -100,  0,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUX3,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3,	               typeof(int),     "BLUR BottomLeft-X",    0,  100,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUX4,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4,	               typeof(int),     "BLUR BottomRight-X",    -100,  0,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUY1,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1,	               typeof(int),     "BLUR TopLeft-Y",    0,  100,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUY2,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2,	               typeof(int),     "BLUR TopRight-Y",    -100,  0,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUY3,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3,	               typeof(int),     "BLUR BottomLeft-Y",    0,  100,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.EdgeBlendBLUY4,
                    new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4,	               typeof(int),     "BLUR BottomRight-Y",    -100,  0,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },


                // Edge blanking
                {ProjectorCommand.EdgeBlendTop,
                    new ParameterInfo(CommandCategory.EdgeBlendWidth,   ProjectorCommand.EdgeBlendTop,       typeof(int),     "Top blanking",      0,   720,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {ProjectorCommand.EdgeBlendBottom,
                    new ParameterInfo(CommandCategory.EdgeBlendWidth,   ProjectorCommand.EdgeBlendBottom,    typeof(int),     "Bottom blanking",      0,   720,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {ProjectorCommand.EdgeBlendLeft,
                    new ParameterInfo(CommandCategory.EdgeBlendWidth,   ProjectorCommand.EdgeBlendLeft,      typeof(int),     "Left blanking",      0,   1280,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                {ProjectorCommand.EdgeBlendRight,
                     new ParameterInfo(CommandCategory.EdgeBlendWidth,   ProjectorCommand.EdgeBlendRight,     typeof(int),     "Right blanking",      0,   1280,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Service
                { ProjectorCommand.Power,
                    new ParameterInfo(CommandCategory.Status,       ProjectorCommand.Power,       typeof(bool),                     "Power status",                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Shutter,
                    new ParameterInfo(CommandCategory.Status,       ProjectorCommand.Shutter,     typeof(bool),                     "Shutter state",                           ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Freeze,
                    new ParameterInfo(CommandCategory.Status,       ProjectorCommand.Freeze,      typeof(bool),                     "Freeze state",                            ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Size/position
                { ProjectorCommand.SizePosEnable, 
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool),                     "Enable",                                  ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.SizePosScope,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope,  typeof(SizePosScope),              "Settings",           0,  1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.SizePosAspectLock,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool),                 "Aspect Lock", 0, 1, 1,           ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },
                { ProjectorCommand.HSize,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize,         typeof(int),                      "H Size",       50, 5000,       1000,    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },
                { ProjectorCommand.VSize,
                    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize,         typeof(int),                      "V Size",       50, 5000,       1000,    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)
                },

                // Blanking
                { ProjectorCommand.BlankingCoordinates,
                    new ParameterInfo(CommandCategory.Blanking,     ProjectorCommand.BlankingCoordinates,  typeof(String),            "Blanking Coords",                         ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },

                // Network
                { ProjectorCommand.ControlIP,
                    new ParameterInfo(CommandCategory.Network,      ProjectorCommand.ControlIP,    typeof(String),                   "Control IP",                              ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.ControlSubnet,
                    new ParameterInfo(CommandCategory.Network,      ProjectorCommand.ControlSubnet,typeof(String),                   "Control Subnet",                          ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.ControlDHCP,
                    new ParameterInfo(CommandCategory.Network,      ProjectorCommand.ControlDHCP,  typeof(bool),                     "Control DHCP",                            ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.LanIP,
                    new ParameterInfo(CommandCategory.Network,      ProjectorCommand.LanIP,        typeof(String),                   "Lan IP",                                  ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.LanSubnet,
                    new ParameterInfo(CommandCategory.Network,      ProjectorCommand.LanSubnet,    typeof(String),                   "Lan Subnet",                              ParameterFlags.ReadWrite)
                },
                { ProjectorCommand.LanDHCP,
                    new ParameterInfo(CommandCategory.Network,      ProjectorCommand.LanDHCP,      typeof(bool),                     "Lan DHCP",                                ParameterFlags.ReadWrite)
                },

                // Diagnostics
                { ProjectorCommand.DMDTemp,
                    new ParameterInfo(CommandCategory.Diagnostics,  ProjectorCommand.DMDTemp,     typeof(Int32),					 "DMD temperature",                         ParameterFlags.Read)
                },
                { ProjectorCommand.InLetTemp,
                    new ParameterInfo(CommandCategory.Diagnostics,  ProjectorCommand.InLetTemp,   typeof(Int32),					 "Inlet temperature",                       ParameterFlags.Read)
                },

                // Setup
                { ProjectorCommand.SystemConfig,
                    new ParameterInfo(CommandCategory.Setup,        ProjectorCommand.SystemConfig,        typeof(SystemConfig),          "Configuration",          0,  1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Latency,
                    new ParameterInfo(CommandCategory.Setup,        ProjectorCommand.Latency,        typeof(Latency),                "Display processing",    0,   1,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.Orientation,
                    new ParameterInfo(CommandCategory.Setup,        ProjectorCommand.Orientation,    typeof(Orientation),            "Orientation",           0,   3,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                { ProjectorCommand.IRAddress,
                    new ParameterInfo(CommandCategory.Setup,        ProjectorCommand.IRAddress,      typeof(Int32),                  "IR Address",            0,   255,  ParameterFlags.ReadWrite)
                },

                { ProjectorCommand.VerticalMode,
                    new ParameterInfo(CommandCategory.Setup,        ProjectorCommand.VerticalMode,    typeof(VerticalMode),          "Vertical Mode",         0,   1,   0,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)
                },
                // Information
                { ProjectorCommand.ModelName,
                    new ParameterInfo(CommandCategory.Information , ProjectorCommand.ModelName,     typeof(String),				     "Model name",                              ParameterFlags.Read)
                },
                { ProjectorCommand.LensVersion,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.LensVersion,   typeof(String),                   "Lens version",                            ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp4Serial,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.Lamp4Serial,   typeof(String),                   "Lamp4 serial no",                         ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp3Serial,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.Lamp3Serial,   typeof(String),                   "Lamp3 serial no",                         ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp2Serial,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.Lamp2Serial,   typeof(String),                   "Lamp2 serial no",                         ParameterFlags.Read)
                },
                { ProjectorCommand.BoardID,
                    new ParameterInfo(CommandCategory.Information , ProjectorCommand.BoardID,      typeof(Int32),					 "Board ID",                                ParameterFlags.Read)
                },
                { ProjectorCommand.BoardID3D,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.BoardID3D,    typeof(Int32),					 "3D board ID",                             ParameterFlags.Read)
                },
                { ProjectorCommand.SequenceVersion,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.SequenceVersion,typeof(String),                 "Formatter seq version",                   ParameterFlags.Read)
                },
                { ProjectorCommand.Serial,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.Serial,        typeof(String),                  "Serial number",                            ParameterFlags.Read)
                },
                { ProjectorCommand.SoftwareVersion,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.SoftwareVersion,    typeof(String),			     "Software version",                        ParameterFlags.Read)
                },
                { ProjectorCommand.FactoryROMVersion,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.FactoryROMVersion,typeof(String),			     "Factory ROM version",               ParameterFlags.Read)
                },
                { ProjectorCommand.FirmwareVersion,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.FirmwareVersion,    typeof(String),             "Firmware version",                        ParameterFlags.Read)
                },
                { ProjectorCommand.FirmwareVersion3D,
                    new ParameterInfo(CommandCategory.Information,  ProjectorCommand.FirmwareVersion3D,    typeof(String),			     "3D firmware version",                   ParameterFlags.Read)
                },
                { ProjectorCommand.Lamp1Serial,
                    new ParameterInfo(CommandCategory.Information,   ProjectorCommand.Lamp1Serial,       typeof(String),                   "Lamp1 serial no",                         ParameterFlags.Read)
                },
            };

            // The Parameters getter stores this very instance in _parameters. Because it is
            // returned directly, nothing is copied, and any later edit made through Parameters
            // lands in the shared table.
            return table;
        }

        /// <summary>
        /// Returns the text choices for a small set of choice settings, or null for any other
        /// command. Each call builds a new array, so a caller can change the result without
        /// affecting the next call. The cases overlap GetCommandValues but do not match it:
        /// Format3D is answered only here and SynchPolarity3D only there, so which of the two
        /// methods a caller uses changes the answer for those commands.
        /// </summary>
        static public String[] GetParameterValues(ProjectorCommand parameter)
        {
            // Each case builds and returns its own array inside its own block, with no
            // fall-through and no shared cache. Keeping these lists in step with the ranges in the
            // table is a manual job.
            switch (parameter)
            {              case ProjectorCommand.TestPattern:
                    {
                    // Fourteen names, the same list GetCommandValues returns for TestPattern. An
                    // edit here needs the matching edit there, or the two methods will disagree.
                    String[] s = new String[] { "greyvbars", 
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
                    // The array is new for this call; nothing in the class keeps a reference to
                    // it.
                    return s;
                }

            // The table gives FormatterPattern a range of 0..21. That is 22 positions, the same
            // count as the names below.
            case ProjectorCommand.FormatterPattern:
                {
                    // The comma after "off" is allowed by C# array initializer syntax and adds no
                    // element, so the array still has 22 entries and "off" is the last one.
                    String[] s = new String[] { "white", 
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
                                                "off",
											   };
                    // Returned fresh, like every other case, so the caller owns it.
                    return s;
                }
                // Only this method answers Format3D. GetCommandValues has no case for it and
                // returns null for the same command.
                case ProjectorCommand.Format3D:
                    {
                        // Five names against the table's 0..4 range for Format3D, so the counts
                        // agree.
                        String[] s = new String[] { "auto", 
                                                "seq", 
                                                "fpack", 
                                                "tab", 
                                                "sbs"
                                             };
                        return s;
                    }

                // Dominance3D has a 0..1 range in the table and two names here, one for each
                // value.
                case ProjectorCommand.Dominance3D:
                    {
                        String[] s = new String[] { "left", "right" };
                        return s;
                    }

                // Sync-out and sync-in polarity have separate cases here with identical contents.
                // GetCommandValues folds both into one case together with SynchPolarity3D.
                case ProjectorCommand.SyncOutPolarity3D:
                    {
                        String[] s = new String[] { "pos", "neg" };
                        return s;
                    }

                // Same two names as the sync-out case. In the table both settings take the
                // SynchPolarity3D value type with a 0..1 range.
                case ProjectorCommand.SyncInPolarity3D:
                    {
                        String[] s = new String[] { "pos", "neg" };
                        return s;
                    }

                // SizePosScope has a 0..1 range in the table and two names here.
                case ProjectorCommand.SizePosScope:
                    {
                        String[] s = new String[] { "global", "modal" };
                        return s;
                    }

                // Only CompensationMode (0..1) has choices. The separate Compensation entry is a
                // plain 0..200 number with no case, so it falls through to null.
                case ProjectorCommand.CompensationMode:
                    {
                        String[] s = new String[] { "auto", "manual" };
                        return s;
                    }
                // The table gives VerticalMode 0..1 with a default of 0, and this list has one
                // name for each value in that range.
                case ProjectorCommand.VerticalMode:
                    {
                        string[] s = new String[] { "vertical", "normal" };
                        return s;
                     }
                // The table gives WarpInput 0..1 with a default of 0, and this list has one name
                // for each of the two values.
                case ProjectorCommand.WarpInput:
                    {
                        string[] s = new string[] { "main", "sub" };
                        return s;
                    }

            // Every command without a case lands here, including settings the table gives typed
            // ranges, such as Input, Gamut, Orientation, AspectRatio and the PIP settings. Callers
            // must check for null before indexing or enumerating the result.
            default:
                return null;
            }
        }

        /// <summary>
        /// Returns the keys whose entry has exactly the given Category, in the order the dictionary
        /// enumerates them. Because the stored category decides, the Lamp1-4Serial keys come back
        /// under Information, not Lamps. Both Input2D and Input3D come back under Input as their
        /// own keys. No projector, flag or 3D filter is applied.
        /// </summary>
        static public List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // The list is new per call, so callers can sort or edit it freely.
            List<ProjectorCommand> results = new List<ProjectorCommand>();
            // Reading Parameters here builds the whole table the first time any query method runs.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // A plain equality test, so CommandCategory.None returns DiscoveryStatus and
                // ColorTemp like any other category.
                if (kvp.Value.Category == category)
                {
                    results.Add(kvp.Key);
                }
            }
            // A category with no entries yields an empty list, never null.
            return results;
        }

        /// <summary>
        /// Returns every key whose flags contain all of the requested bits. It ignores category and
        /// projector, so 3D and lamp settings for every lamp count are included.
        /// </summary>
        static public List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> results = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // All requested bits must be present. Asking for Read | Write keeps an entry
                // flagged Read | Write | GlobalSetting but drops one flagged Read alone. A flags
                // value with no bits set keeps every entry, because any value AND 0 is 0.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    results.Add(kvp.Key);
                }
            }
            // Empty, not null, when no entry carries all the requested bits.
            return results;
        }

        /// <summary>
        /// Works like the flags overload, but also drops 3D settings when the projector lacks 3D
        /// support, and keeps Lamps-category entries only when they are in the set for the
        /// projector's lamp count. The projector is read for the first entry that passes the flag
        /// test, so a null projector throws NullReferenceException unless no entry matches.
        /// GetParameterInfo(Projector, ParameterFlags) repeats this logic and returns values
        /// instead of keys, so any change to one filter needs the same change in the other.
        /// </summary>
        static public List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> results = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // The filters are keyed on the dictionary key, so Input3D is checked as Input3D
                // even though its value was built with ProjectorCommand.Input.
                ProjectorCommand cmd = kvp.Key;
                // The flag test comes first. Entries that fail it are never checked against the
                // projector.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // An entry is kept when the projector reports 3D support, or when the key is
                    // not in Is3DParameter's list. Settings3D entries missing from that list would
                    // therefore pass for every projector.
                    if ( (projector.Is3DProjector)  || (!Is3DParameter(cmd)) )
                    {
                        // Only the Lamps category is filtered by lamp count. Lamp serial numbers
                        // sit under Information, so only the flag and 3D checks decide them.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // With one lamp, only Lamp1Hours and Lamp1Starts from this category
                            // survive, since Lamp1Serial is not a Lamps entry. A lamp count other
                            // than 1, 2 or 4 matches none of these branches, so every Lamps entry
                            // is dropped for it.
                            if ( (projector.LampCount == 1) && (IsSingleLampParameter(cmd)) )
                            {
                                results.Add(kvp.Key);
                            }
                            else if((projector.LampCount == 2) && (IsDualLampParameter(cmd)))
                            {
                                // With two lamps the kept set is Lamp2Mode, LampPower, hours for
                                // lamps 1 and 2, and start counters for lamps 1 and 2, exactly as
                                // IsDualLampParameter lists them.
                                results.Add(kvp.Key);
                            }
                            else if ((projector.LampCount == 4) && (IsQuadLampParameter(cmd)))
                            {
                                // With four lamps the kept set is Lamp4Mode, LampPower and every
                                // hours and start counter. Lamps entries in none of the three sets
                                // (the four status entries, CompensationMode, Compensation and
                                // Conditioning) are never returned by this overload, whatever the
                                // lamp count.
                                results.Add(kvp.Key);
                            }
                        }
                        else
                        {
                            // Every non-Lamps entry that passed the flag and 3D checks is kept.
                            results.Add(kvp.Key);
                        }
                    }
                }
            }
            // Empty, not null, when nothing passes all three stages.
            return results;
        }

        /// <summary>
        /// Runs the same three-stage filter as GetParameters(Projector, ParameterFlags) but returns
        /// the values taken from the shared table instead of their keys. The key is not part of the
        /// result. For Input2D, Input3D, Lamp2Mode and Lamp4Mode, the only command each value was
        /// built with is the shared Input or LampMode, so callers cannot tell those variants apart
        /// by command.
        /// </summary>
        static public List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> results = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand cmd = kvp.Key;
                // The flag test comes first, as in the key-returning overload: all requested bits
                // must be present.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // The 3D check is keyed on the dictionary key, not on the command stored in
                    // the value.
                    if ((projector.Is3DProjector) || (!Is3DParameter(cmd)))
                    {
                        // The lamp-count branches mirror the key-returning overload line for line,
                        // so the same entries are dropped, including every Lamps entry for lamp
                        // counts other than 1, 2 or 4.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            if ((projector.LampCount == 1) && (IsSingleLampParameter(cmd)))
                            {
                                results.Add(kvp.Value);
                            }
                            else if ((projector.LampCount == 2) && (IsDualLampParameter(cmd)))
                            {
                                results.Add(kvp.Value);
                            }
                            else if ((projector.LampCount == 4) && (IsQuadLampParameter(cmd)))
                            {
                                results.Add(kvp.Value);
                            }
                        }
                        else
                        {
                            // Entries outside the Lamps category are added once they pass the flag
                            // and 3D checks.
                            results.Add(kvp.Value);
                        }
                    }
                }
            }
            // Empty, not null, when nothing matches.
            return results;
        }

        /// <summary>
        /// Returns the entries of one category as an array. Unlike the projector-aware overload, it
        /// applies no flag, 3D or lamp-count filter, so a Lamps query returns all four status,
        /// hours and start entries whatever the projector has.
        /// </summary>
        static public ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> results = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Same equality test as GetParameters(CommandCategory), so both methods select the
                // same entries for a given category.
                if (kvp.Value.Category == category)
                {
                    results.Add(kvp.Value);
                }
            }
            // ToArray copies the list into an array sized to the number of matches; zero matches
            // give an empty array.
            return results.ToArray();
        }

        /// <summary>
        /// Second source of text choices, close to GetParameterValues. It adds a SynchPolarity3D
        /// case and has no Format3D case. Each call returns a new array, or null for any other
        /// command.
        /// </summary>
        static public String[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    {
                        // Same fourteen names as in GetParameterValues; the two lists must be
                        // edited together.
                        String[] s = new String[] { "greyvbars", 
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
                        return s;
                    }

                case ProjectorCommand.FormatterPattern:
                    {
                        // Same 22 names as in GetParameterValues; the trailing comma after "off"
                        // adds no element.
                        String[] s = new String[] { "white", 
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
                                                    "off",
                                                   };
                        return s;
                    }

                case ProjectorCommand.Dominance3D:
                    {
                        String[] s = new String[] { "left", "right" };
                        return s;
                    }

                // SynchPolarity3D shares the polarity list with the sync-out and sync-in settings.
                // It has no entry in the table, so it reaches this case only when a caller passes
                // it directly.
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                    {
                        String[] s = new String[] { "pos", "neg" };
                        return s;
                    }


                // Same two scope names as GetParameterValues returns.
                case ProjectorCommand.SizePosScope:
                    {
                        String[] s = new String[] { "global", "modal" };
                        return s;
                    }

                // Only the mode setting has choices; the numeric Compensation entry returns null.
                case ProjectorCommand.CompensationMode:
                    {
                        String[] s = new String[] { "auto", "manual" };
                        return s;
                    }
                // Same pair and order as GetParameterValues, one name per value of the 0..1 range.
                case ProjectorCommand.VerticalMode:
                    {
                        String[] s = new String[] { "vertical", "normal" };
                        return s;
                    }
                // Same pair and order as GetParameterValues, one name per value of the 0..1 range.
                case ProjectorCommand.WarpInput:
                    {
                        string[] s = new string[] { "main", "sub" };
                        return s;
                    }


                // Null for every command without a case, Format3D included.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Membership test the projector-aware queries use to hide 3D settings when Is3DProjector
        /// is false. It reads nothing from the table, so a new 3D setting is hidden only once it is
        /// added to this list.
        /// </summary>
        static public bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Input3D is listed but Input and Input2D are not, so a projector without 3D still
                // sees the other input entries.
                case ProjectorCommand.Input3D:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                // SynchPolarity3D has no table entry, so listing it affects only callers that pass
                // it directly.
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutEnabled3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInEnabled3D:
                case ProjectorCommand.SyncInPolarity3D:
                case ProjectorCommand.Dominance3D:
                // BoardID3D and FirmwareVersion3D sit under Information in the table; this list
                // hides them too, across category lines.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    {
                        return true;
                    }

                default:
                    {
                        // Any command not named above counts as a 2D setting and passes the 3D
                        // check for every projector.
                        return false;
                    }

            }
        }


        /// <summary>
        /// Lamp set for a one-lamp projector, consulted only for entries in the Lamps category.
        /// </summary>
        static public bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                // Lamp1Serial is an Information entry, so the lamp-count branch never reaches it;
                // its case does not change what the filters return.
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    {
                        return true;
                    }

                default:
                    {
                        // Anything else, including LampPower and every lamp mode, is excluded for
                        // a one-lamp projector.
                        return false;
                    }

            }
        }


        /// <summary>
        /// Lamp set for a two-lamp projector. It lists hours and start counters for lamps 1 and 2
        /// only, so the counters for lamps 3 and 4 do not pass the filters.
        /// </summary>
        static public bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    {
                        return true;
                    }

                default:
                    {
                        return false;
                    }

            }
        }

        /// <summary>
        /// Lamp set for a four-lamp projector: the four-lamp mode, power, and hours and start
        /// counters for every lamp. LampPower is in this set and in the two-lamp set, so it is
        /// shown for either count.
        /// </summary>
        static public bool IsQuadLampParameter(ProjectorCommand parameter)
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
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                    {
                        return true;
                    }

                default:
                    {
                        // The compensation and conditioning entries fall here, as they do
                        // in the other two sets.
                        return false;
                    }

            }
        }


        /// <summary>
        /// Answers from its own fixed list and never reads the table's flags. VideoSoftwareVersion
        /// and VideoBoardId, which the table gives only Read, are not listed and return false, as
        /// does every other command not named below.
        /// </summary>
        static public bool IsReadOnlyParameter(ProjectorCommand parameter)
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
                    {
                        // Every command named above, lamp counters, versions, serials,
                        // temperatures, lamp statuses and discovery, returns true.
                        return true;
                    }

                default:
                    {
                        // Every other command, including write-only EdgeBlendReset, returns false.
                        return false;
                    }
            }
        }

        /// <summary>
        /// Single entry point to the table; every query method reads it. The first read builds the
        /// table with CreateParameterTable, and every later read returns that same dictionary
        /// rather than a copy, so adding or removing keys through it changes what all later queries
        /// see.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters 
        { 
            get
            {
                // This null check is the only guard; once _parameters is set it is never rebuilt.
                if (_parameters == null)
                {
                    // If building the table throws, for example on a duplicate key, _parameters
                    // stays null, so the next read tries again and throws again.
                    _parameters = CreateParameterTable();
                }

                return _parameters;
            }
        }
    }
}
