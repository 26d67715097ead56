/*
 * Holds one shared table that maps each projector command to a ParameterInfo record, and answers
 * queries against it. The record gives the command's category, value type, display name, numeric
 * range or default, and access flags. Every query reads the table through the Parameters property,
 * so the first call of any query builds the table and later calls reuse it. The GetParameters and
 * GetParameterInfo overloads walk the whole table and keep rows by category, by required flags, or
 * by flags plus a projector's 3D support and lamp count, using the Is...Parameter switches for the
 * last two tests. Two identical switches give the text values of some enumerated commands, and a
 * further switch lists the read-only commands separately from the table's flags.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    /// <summary>
    /// Every member is static and the class holds no instance state, so all callers share the
    /// single table held in _parameters.
    /// </summary>
    public sealed class ProjectorParameters
    {                
        /// <summary>
        /// Cache for the table. It stays null until the Parameters getter first runs, then holds
        /// the one dictionary that every query enumerates; nothing in this class resets or replaces
        /// it afterwards.
        /// </summary>
        static private Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        #region Local Private Methods
        /// <summary>
        /// Builds a new dictionary on each call, but only the Parameters getter calls it, and only
        /// once, so every query sees the cached result. Each row uses one of four ParameterInfo
        /// overloads: command only; or category, command, value type and display name followed by
        /// flags alone, by a minimum and maximum, or by minimum, maximum and default. Boolean,
        /// string, float array and counter rows mostly take the flags-only form. Enumerated rows
        /// give a range whose size matches their value count, usually starting at 0
        /// (FrameMultiplier3D starts at 1).
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Keys must be unique: the collection initializer calls Add for each row, and a
            // repeated key throws ArgumentException on first access to Parameters. The key and the
            // command inside ParameterInfo usually match, but not always. The Input2D and Input3D
            // rows both carry ProjectorCommand.Input, with ranges 0 to 8 and 0 to 11. The
            // Lamp2Mode and Lamp4Mode rows both carry ProjectorCommand.LampMode, with ranges 0 to
            // 3 and 0 to 17. Lamp and 3D rows are always present; only the projector-aware queries
            // below filter them.
            Dictionary<ProjectorCommand, ParameterInfo> parameterTable = new Dictionary<ProjectorCommand, ParameterInfo>
            {
                // ===================================================
                // Command Name                            Minimum                                                                          Maximum
                // Associated Category                     Parameter name                          Value type                               Default
                // Optional Flags    
                // ===================================================
                { ProjectorCommand.Invalid,                 new ParameterInfo(ProjectorCommand.Invalid) },
                { ProjectorCommand.DiscoveryStatus,         new ParameterInfo (CommandCategory.None,        ProjectorCommand.DiscoveryStatus,        typeof(String),                            "Discovery",                       ParameterFlags.Read)},
                { ProjectorCommand.ColorTemp,               new ParameterInfo (CommandCategory.None,        ProjectorCommand.ColorTemp,               typeof(ColorTemp),                        "Colour temperature",              0,         3,      ParameterFlags.ReadWrite)},
                { ProjectorCommand.Input,                   new ParameterInfo (CommandCategory.Input,       ProjectorCommand.Input,                   typeof(Input2D),                          "Input source",                    0,         8,  ParameterFlags.Read | ParameterFlags.Write   | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Input2D,                 new ParameterInfo (CommandCategory.Input,       ProjectorCommand.Input,                   typeof(Input2D),                          "Input source",                    0,         8,  ParameterFlags.Read | ParameterFlags.Write   | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Input3D,                 new ParameterInfo (CommandCategory.Input,       ProjectorCommand.Input,                   typeof(Input3D),                          "Input source",                    0,         11,  ParameterFlags.Read | ParameterFlags.Write   | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.TestPattern,             new ParameterInfo (CommandCategory.Input,       ProjectorCommand.TestPattern,             typeof(TestPattern),                      "Test pattern",                    0,         13,  ParameterFlags.Read | ParameterFlags.Write   | ParameterFlags.GlobalSetting)},
               
                { ProjectorCommand.ComponentColorSpace,     new ParameterInfo (CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace,     typeof(ComponentColorSpace),              "Comp Colour Space",               0,         1,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ComponentSyncType,       new ParameterInfo (CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType,       typeof(ComponentSyncType),                "Component Mode",                  0,         2,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.DviBoostEq,              new ParameterInfo (CommandCategory.InputConfig, ProjectorCommand.DviBoostEq,              typeof(bool),                             "DVI Boost EQ",                             ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.DviPort,                 new ParameterInfo (CommandCategory.InputConfig, ProjectorCommand.DviPort,                 typeof(DviPort),                          "DVI port",                        0,         1,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},                
                { ProjectorCommand.DigitalColorSpace,       new ParameterInfo (CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace,       typeof(DigitalColorSpace),                "HDMI/DVI Colour space",           0,         2,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.DigitalRange,            new ParameterInfo (CommandCategory.InputConfig, ProjectorCommand.DigitalRange,            typeof(DigitalRange),                     "HDMI/DVI Range",                  0,         2,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Stream3GSDI,             new ParameterInfo (CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI,             typeof(Stream3GSDI),                      "3G SDI Stream",                   0,         1,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},

                { ProjectorCommand.Brightness,              new ParameterInfo (CommandCategory.Image,       ProjectorCommand.Brightness,              typeof(int),                              "Brightness",                      -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Contrast,                new ParameterInfo (CommandCategory.Image,       ProjectorCommand.Contrast,                typeof(int),                              "Contrast",                        -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Saturation,              new ParameterInfo (CommandCategory.Image,       ProjectorCommand.Saturation,              typeof(int),                              "Saturation",                      -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Hue,                     new ParameterInfo (CommandCategory.Image,       ProjectorCommand.Hue,                     typeof(int),                              "Hue",                             -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.BlackLevelOffset,        new ParameterInfo (CommandCategory.Image,       ProjectorCommand.BlackLevelOffset,        typeof(BlackLevelOffset),                 "Black level offset",              0,         1,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.Gamma,                   new ParameterInfo (CommandCategory.Image, ProjectorCommand.Gamma,                         typeof(Gamma),                            "Gamma",                           0,         6,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
               
                { ProjectorCommand.Gamut,                   new ParameterInfo (CommandCategory.Color, ProjectorCommand.Gamut,                         typeof(Gamut),                            "Gamut",                           0,         9,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.RedDmd,                  new ParameterInfo (CommandCategory.Color, ProjectorCommand.RedDmd,                        typeof(bool),                             "Red DMD status",                  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.RedGain,                 new ParameterInfo (CommandCategory.Color, ProjectorCommand.RedGain,                       typeof(int),                              "Red gain",                        -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.RedLift,                 new ParameterInfo (CommandCategory.Color, ProjectorCommand.RedLift,                       typeof(int),                              "Red lift",                        -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.BlueDmd,                 new ParameterInfo (CommandCategory.Color, ProjectorCommand.BlueDmd,                       typeof(bool),                             "Blue DMD status",                 ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlueGain,                new ParameterInfo (CommandCategory.Color, ProjectorCommand.BlueGain,                      typeof(int),                              "Blue gain",                       -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.BlueLift,                new ParameterInfo (CommandCategory.Color, ProjectorCommand.BlueLift,                      typeof(int),                              "Blue lift",                       -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.GreenDmd,                new ParameterInfo (CommandCategory.Color, ProjectorCommand.GreenDmd,                      typeof(bool),                             "Green DMD status",                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.GreenGain,               new ParameterInfo (CommandCategory.Color, ProjectorCommand.GreenGain,                     typeof(int),                              "Green gain",                      -50,      50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.GreenLift,               new ParameterInfo (CommandCategory.Color, ProjectorCommand.GreenLift,                     typeof(int),                              "Green lift",                      -50,      50, ParameterFlags.ReadWrite)},
                
                { ProjectorCommand.VPosition,               new ParameterInfo (CommandCategory.SizePosition, ProjectorCommand.VPosition,              typeof(int),                              "V-Position",                      -50,      50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
                { ProjectorCommand.HPosition,               new ParameterInfo (CommandCategory.SizePosition, ProjectorCommand.HPosition,              typeof(int),                              "H-Position",                      -50,      50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

                { ProjectorCommand.AspectRatio,             new ParameterInfo (CommandCategory.Geometry, ProjectorCommand.AspectRatio,                typeof(AspectRatio),                      "Aspect ratio",                    0,         4,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.Overscan,                new ParameterInfo (CommandCategory.Geometry, ProjectorCommand.Overscan,                   typeof(Overscan),                         "Overscan percentage",             0,         3,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.PinBarrel,               new ParameterInfo (CommandCategory.Geometry, ProjectorCommand.PinBarrel,                  typeof(int),                              "Pin barrel",                      -20,      20, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},                                

                { ProjectorCommand.Detail,                  new ParameterInfo (CommandCategory.VideoFilters, ProjectorCommand.Detail,                 typeof(int),                              "Detail Enhancement",              0,        100, ParameterFlags.ReadWrite)},

                { ProjectorCommand.Sharpness,               new ParameterInfo (CommandCategory.VideoFilters, ProjectorCommand.Sharpness,              typeof(int),                              "Sharpness",                       -50,       50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.LumaSharpness,           new ParameterInfo (CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness,          typeof(LumaSharpness),                    "Luma Filter level",               0,         2,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.ChromaSharpness,         new ParameterInfo (CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness,        typeof(ChromaSharpness),                  "Chroma Filter Level",             0,         2,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.MosquitoNR,              new ParameterInfo (CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR,             typeof(MosquitoNR),                       "MPEG Filter Level",               0,         3,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.CCSEnabled,              new ParameterInfo (CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled,             typeof(bool),                             "Cross Colour Suppression",        0,         1,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.RecursiveNR,             new ParameterInfo (CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR,            typeof(RecursiveNR),                      "TRNR Filter Level",               0,         3,  ParameterFlags.ReadWrite)},

                { ProjectorCommand.Enable3D,                new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.Enable3D,                 typeof(bool),                             "Enables 3D",                      ParameterFlags.ReadWrite)},
                { ProjectorCommand.Format3D,                new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.Format3D,                 typeof(Format3D),                         "3D format",                       0,         4,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.FrameMultiplier3D,       new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D,        typeof(FrameMultiplier3D),                "3D Frame rate multiplier",        1,         3,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.DarkTime3D,              new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.DarkTime3D,               typeof(DarkTime3D),                       "3D Dark time",                    0,         3,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Dominance3D,             new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.Dominance3D,              typeof(Dominance3D),                      "3D Dominance",                    0,         1,  ParameterFlags.ReadWrite)},
                { ProjectorCommand.SynchOffset3D,           new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D,            typeof(int),                              "3D sync offset",                  -15,       15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.SynchPolarity3D,         new ParameterInfo (CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D,          typeof(SynchPolarity3D),                  "3D sync polarity",                0,         1,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                { ProjectorCommand.PipInput,                new ParameterInfo (CommandCategory.PIP, ProjectorCommand.PipInput,                        typeof(PipInput),                         "PIP Input",                       0,         7,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipMode,                 new ParameterInfo (CommandCategory.PIP, ProjectorCommand.PipMode,                         typeof(PipMode),                          "PIP Mode",                        0,         3,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipPosition,             new ParameterInfo (CommandCategory.PIP, ProjectorCommand.PipPosition,                     typeof(PipPosition),                      "PIP Position",                    0,         4,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipSize,                 new ParameterInfo (CommandCategory.PIP, ProjectorCommand.PipSize,                         typeof(PipSize),                          "PIP Size",                        0,         2,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipVPosition,            new ParameterInfo (CommandCategory.PIP, ProjectorCommand.PipVPosition,                    typeof(Int32),                            "PIP V-position",                  0,         100, 50, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipHPosition,            new ParameterInfo (CommandCategory.PIP, ProjectorCommand.PipHPosition,                    typeof(Int32),                            "PIP H-position",                  0,         100, 50, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},

                { ProjectorCommand.VGASamples,              new ParameterInfo (CommandCategory.VGASetup, ProjectorCommand.VGASamples,                 typeof(int),                              "VGA Samples",                     0,          1444, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VGAPhase,                new ParameterInfo (CommandCategory.VGASetup, ProjectorCommand.VGAPhase,                   typeof(int),                              "VGA Phase",                      -15,           15, ParameterFlags.ReadWrite) },

                { ProjectorCommand.Lamp1Status,             new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp1Status,                   typeof(LampStage),                        "Lamp 1 Status",                   0,          19, ParameterFlags.Read)},
                { ProjectorCommand.Lamp2Status,             new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp2Status,                   typeof(LampStage),                        "Lamp 2 Status",                   0,          19, ParameterFlags.Read)},
                { ProjectorCommand.Lamp3Status,             new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp3Status,                   typeof(LampStage),                        "Lamp 3 Status",                   0,          19, ParameterFlags.Read)},
                { ProjectorCommand.Lamp4Status,             new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp4Status,                   typeof(LampStage),                        "Lamp 4 Status",                   0,          19, ParameterFlags.Read)},

                { ProjectorCommand.CompensationMode,        new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.CompensationMode,              typeof(CompensationMode),                 "Compensation",                    0,           1, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Compensation,            new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Compensation,                  typeof(int),                              "Compensation",                    0,         200,100, ParameterFlags.ReadWrite)},
                
                { ProjectorCommand.Conditioning,            new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Conditioning,                  typeof(bool),                              "Conditioning",                   0,           1,     1, ParameterFlags.ReadWrite)},
                
                { ProjectorCommand.Lamp1Hours,              new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp1Hours,                    typeof(int),                              "Lamp1 hours",                     ParameterFlags.Read)},
                { ProjectorCommand.Lamp1Starts,             new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp1Starts,                   typeof(int),                              "Lamp1 strikes",                   ParameterFlags.Read)},

                { ProjectorCommand.Lamp2Hours,              new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp2Hours,                    typeof(int),                              "Lamp2 hours",                     ParameterFlags.Read)},
                { ProjectorCommand.Lamp2Starts,             new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp2Starts,                   typeof(int),                              "Lamp2 strikes",                   ParameterFlags.Read)},

                { ProjectorCommand.Lamp3Hours,              new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp3Hours,                    typeof(int),                              "Lamp3 hours",                     ParameterFlags.Read)},
                { ProjectorCommand.Lamp3Starts,             new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp3Starts,                   typeof(int),                              "Lamp3 strikes",                   ParameterFlags.Read)},

                { ProjectorCommand.Lamp4Hours,              new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp4Hours,                    typeof(int),                              "Lamp4 hours",                     ParameterFlags.Read)},
                { ProjectorCommand.Lamp4Starts,             new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.Lamp4Starts,                   typeof(int),                              "Lamp4 strikes",                   ParameterFlags.Read)},

                { ProjectorCommand.Lamp2Mode,               new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.LampMode,                      typeof(Lamp2Mode),                        "Lamp mode",                       0,         3,  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Lamp4Mode,               new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.LampMode,                      typeof(Lamp4Mode),                        "Lamp mode",                       0,         17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.LampPower,               new ParameterInfo (CommandCategory.Lamps, ProjectorCommand.LampPower,                     typeof(int),                              "Lamp power",                      60,        100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                               
                { ProjectorCommand.TCGD1Data,               new ParameterInfo (CommandCategory.ColorMax, ProjectorCommand.TCGD1Data,                  typeof(float[]),                          "TCGD1 Data",                      ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},               
                { ProjectorCommand.TCGD2Data,               new ParameterInfo (CommandCategory.ColorMax, ProjectorCommand.TCGD2Data,                  typeof(float[]),                          "TCGD2 Data",                      ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
            
                { ProjectorCommand.MCGDData,                new ParameterInfo (CommandCategory.ColorMax, ProjectorCommand.MCGDData,                   typeof(float[]),                          "MCGD data",                       ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                
                { ProjectorCommand.GeometryEngine,          new ParameterInfo (CommandCategory.Warp, ProjectorCommand.GeometryEngine,                 typeof(Warp.GeometryEngine),              "Warp selection",                  0,         4,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Rotation,                new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Rotation,                       typeof(int),                              "Rotation angle",                  -180,      180, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.WarpSlot,                new ParameterInfo (CommandCategory.Warp, ProjectorCommand.WarpSlot,                       typeof(Warp.WarpSlot),                    "Warp slot",                       0,          8,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},                
                { ProjectorCommand.VKeyStone,               new ParameterInfo (CommandCategory.Warp, ProjectorCommand.VKeyStone,                      typeof(int),                              "V-Keystone",                      -50,       50, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.HKeyStone,               new ParameterInfo (CommandCategory.Warp, ProjectorCommand.HKeyStone,                      typeof(int),                              "H-Keystone",                      -50,       50, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4LLX,              new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Corner4LLX,                     typeof(int),                              "Lower-Left X",                     -500,     500, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4LLY,              new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Corner4LLY,                     typeof(int),                              "Lower-Left Y",                     -500,     500, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4LRX,              new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Corner4LRX,                     typeof(int),                              "Lower-Right X",                    -500,     500, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4LRY,              new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Corner4LRY,                     typeof(int),                              "Lower-Right Y",                    -500,     500, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4ULX,              new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Corner4ULX,                     typeof(int),                              "Up-Left X",                       -500,     500, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4ULY,              new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Corner4ULY,                     typeof(int),                              "Up-Left Y",                       -500,     500, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4URX,              new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Corner4URX,                     typeof(int),                              "Up-Right X",                      -500,     500, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4URY,              new ParameterInfo (CommandCategory.Warp, ProjectorCommand.Corner4URY,                     typeof(int),                              "Up-Right Y",                      -500,     500, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.WarpOverlay,             new ParameterInfo (CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay,                typeof(bool),                             "Warp-Map Overlay",                     ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.WarpInput,               new ParameterInfo (CommandCategory.WarpSlot, ProjectorCommand.WarpInput,                  typeof(Warp.WarpInput),                   "Warp-Map Input",                  0,         1,  0,   ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.WarpFreeze,              new ParameterInfo (CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze,                 typeof(bool),                             "Warp-Map Freeze",                      ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                
                { ProjectorCommand.EdgeBlendBlending,       new ParameterInfo (CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending,         typeof(EdgeBlendBlending),                "EdgeBlendBlending",               0,         2,  ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendReset,          new ParameterInfo (CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset,            typeof(int),                              "Resets Edge Blend parameters",    1,         7,                        ParameterFlags.Write)},                
                // EdgeBlend BLU values
                { ProjectorCommand.EdgeBlendBLUTop,         new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop,         typeof(int),                              "BLU Top",                         0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUTopLeft,     new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft,     typeof(int),                              "BLU Top-Left",                    0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUTopRight,    new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight,    typeof(int),                              "BLU Top-Right",                   0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUBottom,      new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom,      typeof(int),                              "BLU Bottom",                      0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUBottomLeft,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft,  typeof(int),                              "BLU Bottom-Left",                 0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int),                              "BLU Bottom-Right",                0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUUnBlended,   new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended,   typeof(int),                              "BLU Middle",                      0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUMiddleLeft,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft,  typeof(int),                              "BLU Middle-Left",                 0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int),                              "BLU Middle-Right",                0,         63, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                // EdgeBlend BLUR values
                { ProjectorCommand.EdgeBlendBLUX1,          new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1,        typeof(int),                              "BLUR TopLeft-X",                  0,         100, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUX2,          new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2,        typeof(int),                              "BLUR TopRight-X",                 -100,       0, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUX3,          new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3,        typeof(int),                              "BLUR BottomLeft-X",               0,         100, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUX4,          new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4,        typeof(int),                              "BLUR BottomRight-X",              -100,       0, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUY1,          new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1,        typeof(int),                              "BLUR TopLeft-Y",                  0,         100, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUY2,          new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2,        typeof(int),                              "BLUR TopRight-Y",                 -100,       0, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUY3,          new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3,        typeof(int),                              "BLUR BottomLeft-Y",               0,         100, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUY4,          new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4,        typeof(int),                              "BLUR BottomRight-Y",              -100,       0, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                // EdgeBlend Width values
                { ProjectorCommand.EdgeBlendTop,            new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop,        typeof(int),                              "Top blanking",                    0,         720, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBottom,         new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom,     typeof(int),                              "Bottom blanking",                 0,         720, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendLeft,           new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft,       typeof(int),                              "Left blanking",                   0,        1280, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendRight,          new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight,      typeof(int),                              "Right blanking",                  0,        1280, ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
               
                // Status General Parameters
                { ProjectorCommand.Power,                   new ParameterInfo (CommandCategory.Status, ProjectorCommand.Power,                       typeof(bool),          "Power status",                     ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Shutter,                 new ParameterInfo (CommandCategory.Status, ProjectorCommand.Shutter,                     typeof(bool),          "Shutter state",                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Freeze,                  new ParameterInfo (CommandCategory.Status, ProjectorCommand.Freeze,                      typeof(bool),          "Freeze state",                     ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
               
                { ProjectorCommand.SCurvePower,             new ParameterInfo (CommandCategory.EdgeBlend,   ProjectorCommand.SCurvePower,            typeof(int),           "S-Curve Power",                    10,     25,     10,     ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Segmentation,            new ParameterInfo (CommandCategory.EdgeBlend,   ProjectorCommand.Segmentation,           typeof(bool),          "Segmentation",                                             ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ArrayHeight,             new ParameterInfo (CommandCategory.EdgeBlend,   ProjectorCommand.ArrayHeight,            typeof(int),           "Array height",                     1,      4,      1,      ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ArrayWidth,              new ParameterInfo (CommandCategory.EdgeBlend,   ProjectorCommand.ArrayWidth,             typeof(int),           "Array width",                      1,      4,      1,      ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ArrayHSet,               new ParameterInfo (CommandCategory.EdgeBlend,   ProjectorCommand.ArrayHSet,              typeof(int),           "Array H-Position",                 0,      3,                      ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ArrayVSet,               new ParameterInfo (CommandCategory.EdgeBlend,   ProjectorCommand.ArrayVSet,              typeof(int),           "Array V-Position",                 0,      3,                      ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},


                { ProjectorCommand.SizePosEnable,           new ParameterInfo (CommandCategory.SizePosition,   ProjectorCommand.SizePosEnable,       typeof(bool),          "Enable",                                                               ParameterFlags.ReadWrite)},
                { ProjectorCommand.SizePosScope,            new ParameterInfo (CommandCategory.SizePosition,   ProjectorCommand.SizePosScope,        typeof(SizePosScope),  "Settings",                         0,       1,         ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},                
                { ProjectorCommand.SizePosAspectLock,       new ParameterInfo (CommandCategory.SizePosition,   ProjectorCommand.SizePosAspectLock,   typeof(bool),		      "Aspect Lock",        0,  1,  1, 	                                            ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.ModalSetting)},
                { ProjectorCommand.HSize,                   new ParameterInfo (CommandCategory.SizePosition,   ProjectorCommand.HSize,                typeof(int),           "H Size",                            50, 5000, 1000,    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
                { ProjectorCommand.VSize,                   new ParameterInfo (CommandCategory.SizePosition,   ProjectorCommand.VSize,                typeof(int),           "V Size",                            50, 5000, 1000,    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

                { ProjectorCommand.BlankingEnable,          new ParameterInfo (CommandCategory.Blanking,   ProjectorCommand.BlankingEnable,          typeof(bool),          "Enable Blanking",                  ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlankingTop,             new ParameterInfo (CommandCategory.Blanking,   ProjectorCommand.BlankingTop,             typeof(int),           "Top Blanking",                       0,  100,       ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlankingBottom,          new ParameterInfo (CommandCategory.Blanking,   ProjectorCommand.BlankingBottom,          typeof(int),           "Bottom Blanking",                    0,  100,       ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlankingLeft,            new ParameterInfo (CommandCategory.Blanking,   ProjectorCommand.BlankingLeft,            typeof(int),           "Left Blanking",                      0,  255,       ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlankingRight,           new ParameterInfo (CommandCategory.Blanking,   ProjectorCommand.BlankingRight,           typeof(int),           "Right Blanking",                     0,  255,       ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
               
                // Network LAN 1 and LAN 2 
                { ProjectorCommand.ControlIP,               new ParameterInfo (CommandCategory.Network,   ProjectorCommand.ControlIP,               typeof(string),       "Control IP",                ParameterFlags.ReadWrite)},
                { ProjectorCommand.ControlSubnet,           new ParameterInfo (CommandCategory.Network,   ProjectorCommand.ControlSubnet,           typeof(string),       "Control Subnet",            ParameterFlags.ReadWrite)},
                { ProjectorCommand.ControlDHCP,             new ParameterInfo (CommandCategory.Network,   ProjectorCommand.ControlDHCP,             typeof(bool),         "Control DHCP",              ParameterFlags.ReadWrite)},
                { ProjectorCommand.LanIP,                   new ParameterInfo (CommandCategory.Network,   ProjectorCommand.LanIP,                   typeof(string),       "Lan IP",                    ParameterFlags.ReadWrite)},
                { ProjectorCommand.LanSubnet,               new ParameterInfo (CommandCategory.Network,   ProjectorCommand.LanSubnet,               typeof(string),       "Lan Subnet",                ParameterFlags.ReadWrite)},
                { ProjectorCommand.LanDHCP,                 new ParameterInfo (CommandCategory.Network,   ProjectorCommand.LanDHCP,                 typeof(bool),         "Lan DHCP",                  ParameterFlags.ReadWrite)},
                               
                // Diagnostic information                
                { ProjectorCommand.DMDTemp,                 new ParameterInfo (CommandCategory.Diagnostics,   ProjectorCommand.DMDTemp,               typeof(int),        "DMD temperature"      ,    ParameterFlags.Read)},
                { ProjectorCommand.InLetTemp,               new ParameterInfo (CommandCategory.Diagnostics,   ProjectorCommand.InLetTemp,             typeof(int),        "Inlet temperature",         ParameterFlags.Read)},

                // Setup category
                { ProjectorCommand.SystemConfig,             new ParameterInfo ( CommandCategory.Setup,   ProjectorCommand.SystemConfig,             typeof(SystemConfig),  "Configuration",                    0,        1,                                              ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Latency,                  new ParameterInfo ( CommandCategory.Setup,   ProjectorCommand.Latency,                  typeof(Latency),       "Display processing",               0,        1,                                              ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Orientation,              new ParameterInfo ( CommandCategory.Setup,   ProjectorCommand.Orientation,              typeof(Orientation),   "Orientation",                      0,        3,                                              ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},                
                { ProjectorCommand.IRAddress,                new ParameterInfo ( CommandCategory.Setup,   ProjectorCommand.IRAddress,                typeof(int),       "IR Address",                0,      255,                                                          ParameterFlags.ReadWrite)},
                { ProjectorCommand.VerticalMode,             new ParameterInfo (CommandCategory.Setup,    ProjectorCommand.VerticalMode,             typeof(VerticalMode),  "Vertical Mode",                    0,        1,      0,   ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.FormatterPattern,         new ParameterInfo (CommandCategory.Setup,    ProjectorCommand.FormatterPattern,         typeof(FormatterPattern), "Formatter pattern",             0,       21,                                            ParameterFlags.Read | ParameterFlags.Write  | ParameterFlags.GlobalSetting)},

                // UI Information used to display product information 
                { ProjectorCommand.ModelName,               new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName,              typeof(string),        "Model name",                            ParameterFlags.Read)},
                { ProjectorCommand.LensVersion,             new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion,            typeof(string),        "Lens version",                          ParameterFlags.Read)},
                { ProjectorCommand.Lamp4Serial,             new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial,            typeof(string),        "Lamp4 serial no",                       ParameterFlags.Read)},
                { ProjectorCommand.Lamp3Serial,             new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial,            typeof(string),        "Lamp3 serial no",                       ParameterFlags.Read)},
                { ProjectorCommand.Lamp2Serial,             new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial,            typeof(string),        "Lamp2 serial no",                       ParameterFlags.Read)},
                { ProjectorCommand.BoardID,                 new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID,                typeof(int),           "Board ID",                              ParameterFlags.Read)},
                { ProjectorCommand.BoardID3D,               new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D,              typeof(int),           "3D board ID",                           ParameterFlags.Read)},
                { ProjectorCommand.SequenceVersion,         new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion,        typeof(string),        "Formatter seq version",                 ParameterFlags.Read)},
                { ProjectorCommand.Serial,                  new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial,                 typeof(string),        "Serial number",                         ParameterFlags.Read)},
                { ProjectorCommand.SoftwareVersion,         new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion,        typeof(string),        "Software version",                      ParameterFlags.Read)},
                { ProjectorCommand.FactoryROMVersion,       new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion,      typeof(string),        "Factory ROM version",                   ParameterFlags.Read)},
                { ProjectorCommand.FirmwareVersion,         new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion,        typeof(string),        "Firmware version",                      ParameterFlags.Read)},
                { ProjectorCommand.FirmwareVersion3D,       new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D,      typeof(string),        "3D firmware version",                   ParameterFlags.Read)},
                { ProjectorCommand.Lamp1Serial,             new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial,            typeof(string),        "Lamp1 serial no",                       ParameterFlags.Read)}
            };

            // The rows fix their own ranges, including mirrored pairs. The BLUR X1, X3, Y1 and Y3
            // rows span 0 to 100, while X2, X4, Y2 and Y4 span -100 to 0. Edge blend widths run to
            // 720 for top and bottom and to 1280 for left and right. EdgeBlendReset is write-only
            // over 1 to 7. The Invalid row is returned here like any other, so the enumerating
            // queries test it as well.
            return parameterTable;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Single entry point to the table. Every query in this class reads it here rather than
        /// touching _parameters, which ensures the table exists before enumeration. All callers get
        /// the same dictionary instance, so adding, removing or replacing entries through it
        /// changes what every later query sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // The null check makes CreateParameterTable run on the first read only; after that the
            // cached dictionary is returned directly.
            get { if (_parameters == null) { _parameters = CreateParameterTable(); } return _parameters; }
        }
        #endregion

        #region Private Methods

        // Parameters with fixed valid range of string values 
        public static String[] GetParameterValues(ProjectorCommand parameter)
        {
            // Allocates a new array on each call, so a caller may change the returned array
            // without affecting later results. Only the commands with a case below have text
            // values. Any other command falls to default and yields null, including enumerated
            // ones such as Gamma or Input, so callers must check for null. The cases match
            // GetCommandValues one for one.
            switch (parameter)
            {

                // Fourteen names, one per integer in TestPattern's table range of 0 to 13.
                case ProjectorCommand.TestPattern: return new String[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five names, matching Format3D's table range of 0 to 4.
                case ProjectorCommand.Format3D: return new String[] { "auto", "seq", "fpack", "tab", "sbs" };
                // Twenty-two names across the two source lines, matching FormatterPattern's table
                // range of 0 to 21; off is the last entry.
                case ProjectorCommand.FormatterPattern: return new String[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", 
                                                                                       "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"};

                // Two names, matching Dominance3D's table range of 0 to 1; like the other two-name
                // cases below, it pairs with a range of exactly two integers.
                case ProjectorCommand.Dominance3D: return new String[] { "left", "right" };
                // Two names, matching SynchPolarity3D's table range of 0 to 1; the row is flagged
                // GlobalSetting, unlike Dominance3D, which is flagged ReadWrite.
                case ProjectorCommand.SynchPolarity3D: return new String[] { "pos", "neg" };
                // SizePosScope offers global and modal. In the table, SizePosScope itself carries
                // GlobalSetting, while the size and position rows (HSize, VSize, HPosition,
                // VPosition and SizePosAspectLock) carry ModalSetting.
                case ProjectorCommand.SizePosScope: return new String[] { "global", "modal" };
                // CompensationMode is a Lamps-category row, yet its text values come back here for
                // any projector; lamp-count filtering happens only in the projector-aware queries.
                case ProjectorCommand.CompensationMode: return new String[] { "auto", "manual" };
                            
                // VerticalMode's table row has range 0 to 1 and default 0; the two names cover
                // that range.
                case ProjectorCommand.VerticalMode: return new String[] { "vertical", "normal" };
                // WarpInput's row in the WarpSlot category has range 0 to 1 and default 0, one
                // integer for each of the two names.
                case ProjectorCommand.WarpInput: return new String[] { "main", "sub" };
                // The default case covers every command without a text list, including those with
                // a numeric range. Within this method, a non-null result is therefore the only
                // sign that a command is text-valued.
                default: return null;
            }
        }

        // Get the parameters for a given parameter category 
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // The result list starts empty, so a category with no rows gives an empty list, never
            // null.
            List<ProjectorCommand> parms = new List<ProjectorCommand>();

            // Enumerates the whole table through Parameters, which builds it on first use; keys
            // come back in the dictionary's enumeration order.
            foreach (var parameterPair in Parameters)
            {
                // Only an exact category match counts. Asking for EdgeBlend does not return the
                // EdgeBlendBLU, EdgeBlendBLUR or EdgeBlendWidth rows, and each of those categories
                // must be asked for separately.
                if (parameterPair.Value.Category == category)
                    parms.Add(parameterPair.Key);
            }

            // Returns dictionary keys, not the commands stored in ParameterInfo. For
            // CommandCategory.Input the list holds Input, Input2D, Input3D and TestPattern, and
            // the first three all store ProjectorCommand.Input internally.
            return parms;
        }

        // Get the parameters with matching parameter flags 
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // No projector filtering happens here: lamp rows for all four lamps and every 3D row
            // are returned whenever their flags match.
            List<ProjectorCommand> parms = new List<ProjectorCommand>();

            // Walks every row, the Invalid row included, so that row is subject to the same flag
            // test as the rest.
            foreach (var parameterPair in Parameters)
            {
                // A row qualifies when it has every bit in flags; extra bits are allowed. With
                // flags Read | GlobalSetting, the Gamma row (Read | Write | GlobalSetting) ANDs to
                // Read | GlobalSetting and is kept. Lamp1Hours (Read) ANDs to just Read and is
                // dropped. If flags has no bits set, the AND always equals it, so every row is
                // returned.
                if ((parameterPair.Value.Flags & flags) == flags)
                    parms.Add(parameterPair.Key);
            }

            // Never null; flags that many rows share give long lists spanning many categories, in
            // enumeration order.
            return parms;
        }

        // Get the parameters for the given projector type the matching parameter flags 
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Applies the same flag test as the flags-only overload, then two hardware filters. 3D
            // rows are kept only for a projector whose Is3DProjector is true. Lamps-category rows
            // are kept only if they belong to the set for the projector's LampCount. The projector
            // is read only after a row passes the flag test, so a null projector throws
            // NullReferenceException at the first matching row, and not at all if none match.
            List<ProjectorCommand> parms = new List<ProjectorCommand>();

            // Enumerates in dictionary order, so the result keeps the table's ordering among the
            // rows that survive all three tests.
            foreach (var parameterPair in Parameters)
            {
                // The key, not the command stored in ParameterInfo, drives the 3D and lamp tests.
                // That is how Input3D and Lamp4Mode are recognised even though their records carry
                // Input and LampMode.
                ProjectorCommand parameter = parameterPair.Key;

                // Flag test first: a row lacking any requested bit is skipped before the projector
                // is consulted.
                if ((parameterPair.Value.Flags & flags) == flags)
                {
                    // Short-circuit: a 3D projector accepts every row, and a 2D projector rejects
                    // only the commands listed in Is3DParameter. On a 2D projector, Input3D,
                    // Format3D and BoardID3D are dropped, while Input and Input2D both stay.
                    if (projector.Is3DProjector || (!Is3DParameter(parameter)))
                    {
                        // Lamp gating applies to the Lamps category only. Lamp serial numbers sit
                        // in the Information category, so they pass for any lamp count, including
                        // Lamp3Serial and Lamp4Serial on a single-lamp projector.
                        if (parameterPair.Value.Category == CommandCategory.Lamps)
                        {
                            // At most one branch can match for a given lamp count. Counts other
                            // than 1, 2 or 4, such as 0 or 3, drop every Lamps-category row. For
                            // LampCount 2, Lamp2Status and Lamp2Mode pass IsDualLampParameter,
                            // while Lamp3Hours and Lamp4Mode fail it and are skipped.
                            // CompensationMode, Compensation and Conditioning are in none of the
                            // three lamp sets, so this method never returns them.
                            if ((projector.LampCount == 1) && IsSingleLampParameter(parameter))
                                parms.Add(parameterPair.Key);

                            else if ((projector.LampCount == 2) && IsDualLampParameter(parameter))
                                parms.Add(parameterPair.Key);

                            else if ((projector.LampCount == 4) && IsQuadLampParameter(parameter))
                                parms.Add(parameterPair.Key);
                        }

                        else
                        {
                            // Every row outside the Lamps category that passed the flag and 3D
                            // tests is kept unconditionally.
                            parms.Add(parameterPair.Key);
                        }
                    }
                }
            }

            // An empty list when nothing passes, never null.
            return parms;
        }

        // Get information about parameters for a given projector type with matching parameter flags 
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Runs the same tests as GetParameters(projector, flags) but collects the
            // ParameterInfo values instead of the keys. While the two tests stay identical, both
            // return lists of the same length and order for the same arguments, entry for entry.
            List<ParameterInfo> parms = new List<ParameterInfo>();

            foreach (var parameterPair in Parameters)
            {
                // The key drives the tests, but the value is what gets returned, so the info for
                // the Input2D and Input3D rows reports ProjectorCommand.Input.
                ProjectorCommand parameter = parameterPair.Key;

                // Every requested flag bit must be present in the row's flags; extra bits are
                // allowed.
                if ((parameterPair.Value.Flags & flags) == flags)
                {
                    // A 3D projector keeps every row here; a 2D projector loses only the commands
                    // named in Is3DParameter.
                    if (projector.Is3DProjector || (!Is3DParameter(parameter)))
                    {
                        // The lamp-count gate applies only to Lamps-category rows;
                        // Information-category lamp serials pass straight through.
                        if (parameterPair.Value.Category == CommandCategory.Lamps)
                        {
                            // Adds the value. On a two-lamp projector the list therefore holds the
                            // Lamp2Mode row's info, whose command is LampMode with range 0 to 3;
                            // callers needing the distinct key must use the other overload.
                            if ((projector.LampCount == 1) && IsSingleLampParameter(parameter))
                                parms.Add(parameterPair.Value);

                            else if ((projector.LampCount == 2) && IsDualLampParameter(parameter))
                                parms.Add(parameterPair.Value);

                            else if ((projector.LampCount == 4) && IsQuadLampParameter(parameter))
                                parms.Add(parameterPair.Value);
                        }

                        else
                        {
                            // Non-lamp rows are added once they pass the flag and 3D tests.
                            parms.Add(parameterPair.Value);
                        }
                    }
                }
            }

            // Never null; empty when no row passes.
            return parms;
        }

        // Return parameter information for a given category
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Returns an array built from a temporary list, with no projector filtering, so every
            // lamp and 3D row in the category comes back. A category with no rows gives an empty
            // array. For CommandCategory.None the result includes the DiscoveryStatus and
            // ColorTemp rows.
            List<ParameterInfo> parms = new List<ParameterInfo>();

            foreach (var parameterPair in Parameters)
            {
                // Exact category match, the same test as the key-returning category overload, so
                // both give matching results in the same order.
                if (parameterPair.Value.Category == category)
                    parms.Add(parameterPair.Value);
            }

            // ToArray copies the collected entries into a new array sized to the match count.
            return parms.ToArray();
        }

        /// <summary>
        /// Returns the same cases and the same strings, in the same order, as GetParameterValues.
        /// It allocates a new array per call and returns null for any command without a case.
        /// Changing a list in one switch but not the other makes the two methods disagree for that
        /// command.
        /// </summary>
        public static String[] GetCommandValues(ProjectorCommand command)
        {
            // The case bodies repeat those of GetParameterValues; the comment on each case in that
            // method also holds here.
            switch (command)
            {
                // Input category
                case ProjectorCommand.TestPattern:         return new String[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                case ProjectorCommand.Format3D:            return new String[] { "auto", "seq", "fpack", "tab", "sbs" };
                // The list spans two source lines and holds twenty-two names, matching
                // FormatterPattern's range of 0 to 21.
                case ProjectorCommand.FormatterPattern:    return new String[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", 
                                                                                                               "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"};

                case ProjectorCommand.Dominance3D:         return new String[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:     return new String[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope:        return new String[] { "global", "modal" };
                case ProjectorCommand.CompensationMode:    return new String[] { "auto", "manual" };
                
                case ProjectorCommand.VerticalMode:        return new String[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput:           return new String[] { "main", "sub" };
                // Null means the command has no text values, whether or not its table row has a
                // numeric range.
                default: return null;
            }
        }
        #endregion

        #region Local Private Methods

        /// <summary>
        /// Decides 3D-only status from this fixed list, not from the table's category. A new 3D row
        /// is therefore hidden from 2D projectors only once it is added here. The list covers every
        /// Settings3D row, plus Input3D from the Input category and BoardID3D and FirmwareVersion3D
        /// from the Information category.
        /// </summary>
        public static Boolean Is3DParameter(ProjectorCommand parameter)
        {
            // Any command not named falls to default and counts as usable on a 2D projector.
            switch (parameter)
            {
                // Input3D is listed, but Input and Input2D are not, so a 2D projector still gets
                // an Input source row from the filtered queries.
                case ProjectorCommand.Input3D:
                // Enable3D and the Settings3D rows that follow are filtered only by the
                // projector-aware queries; asking by category returns them on any projector.
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                // Information rows are filtered too, so a 2D projector's read-only queries omit
                // the 3D board ID and 3D firmware version.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D: return true;
                // Everything else, the Invalid row included, is not treated as 3D-only.
                default: return false;
            }
        }

        /// <summary>
        /// The lamp set for single-lamp projectors holds LampPower and lamp 1's hours, starts and
        /// status. No mode row is in it, so a single-lamp projector gets neither lamp mode from the
        /// projector-aware queries.
        /// </summary>
        public static Boolean IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // LampPower appears in all three lamp sets, so it is offered whenever LampCount is
                // 1, 2 or 4; its table range is 60 to 100 with default 100.
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status: return true;
                default: return false;
            }
        }

        /// <summary>
        /// The two-lamp set holds lamps 1 and 2's hours, starts and status, plus LampPower and
        /// Lamp2Mode, whose table range is 0 to 3.
        /// </summary>
        public static Boolean IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp2Mode and Lamp4Mode are keyed separately but both records carry
                // ProjectorCommand.LampMode. The lamp count therefore decides which range a caller
                // sees for the mode: 0 to 3 here, 0 to 17 in the four-lamp set.
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status: return true;
                default: return false;
            }
        }

        /// <summary>
        /// The four-lamp set holds every lamp's hours, starts and status, plus LampPower and
        /// Lamp4Mode with its 0 to 17 range.
        /// </summary>
        public static Boolean IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp4Mode replaces Lamp2Mode in this set, so a four-lamp projector never gets
                // the 0 to 3 mode row.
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
                // All four status rows, each with range 0 to 19 and the LampStage type in the
                // table.
                case ProjectorCommand.Lamp4Status: return true;
                default: return false;
            }
        }

        /// <summary>
        /// Fixed list of read-only commands, kept apart from the table's flags. Every command
        /// listed has only ParameterFlags.Read in its table row. A row added later with Read alone
        /// is not reported as read-only until it is also listed here. Unlisted commands return
        /// false, including write-only EdgeBlendReset.
        /// </summary>
        public static Boolean IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // All four lamps' counters are listed regardless of lamp count, since this method
                // takes no projector.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                // Version, identity and serial strings follow, all from the Information category.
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
                // Every lamp serial is listed, matching the four Information-category serial rows,
                // whatever lamp count the projector has.
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:
                // The two Diagnostics temperatures are integer rows flagged Read in the table.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus is the one read-only row in CommandCategory.None; ColorTemp, in
                // the same category, is read-write and falls to default.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
                // Any command not listed, including every writable row and Invalid, is reported as
                // not read-only.
                default: return false;
            }
        }

        #endregion
    }
}
