/*
 * Keeps one static catalog that maps each projector command to a ParameterInfo holding its
 * category, value type, label, range and access flags, and builds it on the first read of the
 * Parameters property. Query methods walk that catalog and pick entries by category, by flag bits,
 * or by what a Projector reports about 3D support and lamp count, returning either the keys or the
 * infos. Switch-based helpers sort commands into 3D, single-, dual- or quad-lamp, or read-only,
 * and give ordered name lists for commands set by index. The query methods read the catalog
 * through Parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury8003D
{
    /// <summary>
    /// Projector parameters
    /// </summary>
    /// <remarks>
    /// This is a catalog of all of the parameters that are defined by the remote
    /// API for the projector.  Each parameter has a command identifier that is used
    /// internally to refer to the parameter.  Additionaly a parameter has a range
    /// of valid integer values.
    /// </remarks>
    public sealed class ProjectorParameters
    {
        #region Data

        //------------------------------------------------------------
        //
        //  Table of Projector Parameters
        //
        //  This table is grouped by parameter category. The category
        //  defines the user-interface grouping of the parameter.
        //
        //------------------------------------------------------------

        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        #endregion

        #region Initialization

        /// <summary>
        /// Creates the table with all of the pairs of commands and their parameters
        /// </summary>
        static Dictionary<ProjectorCommand,ParameterInfo> CreateParameterTable()
        {
            // Entries use one of four ParameterInfo constructor shapes. The command alone is used
            // only for the Invalid placeholder. Category, command, type, label and flags, with no
            // range, is used for strings, booleans, float arrays and unranged integers. Those plus
            // a minimum and maximum form the third shape. The fourth adds a third integer that
            // lies inside the range, such as 50 in 0..100 for the PIP positions, 1000 in 50..5000
            // for HSize and VSize, or 10 in 10..25 for SCurvePower. Some booleans take a range,
            // CCSEnabled 0..1 and Conditioning 0..1 with 1, while Enable3D takes none.
            Dictionary<ProjectorCommand,ParameterInfo> table;
            // A collection initializer calls Add for each pair, so listing a key twice throws
            // ArgumentException when the table is built, and the Parameters getter fails. The key
            // and the command stored inside the info may differ. The Input, Input2D and Input3D
            // keys all hold ProjectorCommand.Input, and the Lamp2Mode and Lamp4Mode keys both hold
            // ProjectorCommand.LampMode, each with its own type and range (Input2D 0..8, Input3D
            // 0..11; Lamp2Mode 0..3, Lamp4Mode 0..17). The filters below test the key, so which
            // variant a caller gets depends on the key it is found under.
            table = new Dictionary<ProjectorCommand, ParameterInfo>
            {
                // Placeholder
                { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },

                // Discovery Status
                { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read)},

                // Colour temperature
                { ProjectorCommand.ColorTemp,   new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite)},

                // Input
                { ProjectorCommand.Input,   new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Input2D,   new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Input3D,   new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Input configuration
                { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType),  "Component Mode", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviBoostEq,          new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(Boolean), "DVI Boost EQ", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.DviPort,     new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort),  "DVI port", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Image
                { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Color
                { ProjectorCommand.Gamut,   new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut),  "Gamut", 0, 9, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.RedDmd,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(Boolean), "Red DMD status",ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(Boolean), "Blue DMD status", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlueGain,    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.BlueLift,    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(Boolean), "Green DMD status", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.GreenGain,   new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.GreenLift,   new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite)},

                // Size & Position
                { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.ModalSetting)},
                { ProjectorCommand.HPosition,   new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.ModalSetting)},

                // Geometry
                { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Overscan,    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan),   "Overscan percentage", 0, 3, ParameterFlags.ReadWrite)},
                { ProjectorCommand.PinBarrel,   new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20,  ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Video Filters
                { ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite)},
                { ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite)},
                { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite)},
                { ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite)},
                { ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite)},
                { ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite)},

                // 3D Settings
                { ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite)},
                { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite)},
                { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite)},
                { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite)},
                { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Picture in Picture
                { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // VGA Setup
                { ProjectorCommand.VGASamples,   new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite)},
                { ProjectorCommand.VGAPhase,   new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite)},

                // Lamps
                { ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage),     "Lamp 1 Status", 0, 19, ParameterFlags.Read)},
                { ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage),     "Lamp 2 Status", 0, 19, ParameterFlags.Read)},
                { ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage),     "Lamp 3 Status", 0, 19, ParameterFlags.Read)},
                { ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage),     "Lamp 4 Status", 0, 19, ParameterFlags.Read)},
                { ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode),   "Compensation", 0, 1, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int),               "Compensation", 0, 200, 100, ParameterFlags.ReadWrite)},
                { ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int),           "Lamp1 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int),          "Lamp1 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int),           "Lamp2 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int),          "Lamp2 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int),           "Lamp3 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int),          "Lamp3 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int),           "Lamp4 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int),          "Lamp4 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode),     "Lamp mode", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode),     "Lamp mode", 0, 17, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.LampPower,   new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int),             "Lamp power",   60, 100, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting) },


                // Deep Color Max Parameters
                { ProjectorCommand.TCGD1Data,           new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.TCGD2Data,           new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.MCGDData,            new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                                                        
                // Warp                                 
                { ProjectorCommand.GeometryEngine,      new ParameterInfo( CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Rotation,            new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.WarpSlot,            new ParameterInfo( CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Warp - Keystone                      
                { ProjectorCommand.VKeyStone,           new ParameterInfo( CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.HKeyStone,           new ParameterInfo( CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Warp - 4-Corner                      
                { ProjectorCommand.Corner4LLX,          new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4LLY,          new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4LRX,          new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4LRY,          new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4ULX,          new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4ULY,          new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4URX,          new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Corner4URY,          new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Warp slot
                { ProjectorCommand.WarpOverlay,        new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay",ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpInput,          new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpFreeze,         new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(Boolean), "Warp-Map Freeze",ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting) },

                // Edge blend settings
                { ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },
                { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                { ProjectorCommand.EdgeBlendTop,   new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendBottom,   new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendLeft,   new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.EdgeBlendRight,   new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Projector State
                { ProjectorCommand.Power,       new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(Boolean), "Power status", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Shutter,     new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(Boolean), "Shutter state", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Freeze,      new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze,typeof(Boolean), "Freeze state", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.SCurvePower,    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power",    10, 25, 10, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ArrayHeight,    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ArrayWidth,    new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ArrayHSet,    new ParameterInfo(CommandCategory.EdgeBlend,  ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Pan/ Tilt / Zoom and Screen Size / Position
                { ProjectorCommand.SizePosEnable,      new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable,         typeof(bool), "Enable", ParameterFlags.ReadWrite)},
                { ProjectorCommand.SizePosScope,    new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope,          typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.SizePosAspectLock,  new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock,     typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.ReadWrite | ParameterFlags.ModalSetting)},
                { ProjectorCommand.HSize,              new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize,                 typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.ReadWrite | ParameterFlags.ModalSetting)},
                { ProjectorCommand.VSize,              new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize,                 typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.ReadWrite | ParameterFlags.ModalSetting)},

                // Blanking Settings
                { ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking,    ProjectorCommand.BlankingEnable,  typeof(bool), "Enable Blanking", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlankingTop,    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking",    0, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlankingLeft,   new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking",   0, 255, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.BlankingRight,  new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking",  0, 255, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Network
                { ProjectorCommand.ControlIP,     new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP,  typeof(string), "Control IP", ParameterFlags.ReadWrite)},
                { ProjectorCommand.ControlSubnet,     new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet,  typeof(string), "Control Subnet", ParameterFlags.ReadWrite)},
                { ProjectorCommand.ControlDHCP,     new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP,     typeof(bool), "Control DHCP", ParameterFlags.ReadWrite)},
                { ProjectorCommand.LanIP,     new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,  typeof(string), "Lan IP", ParameterFlags.ReadWrite)},
                { ProjectorCommand.LanSubnet,     new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,  typeof(string), "Lan Subnet", ParameterFlags.ReadWrite)},
                { ProjectorCommand.LanDHCP,     new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,     typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite)},

                // Diagnostics
                { ProjectorCommand.DMDTemp,     new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp,  typeof(int), "DMD temperature", ParameterFlags.Read)},
                { ProjectorCommand.InLetTemp,   new ParameterInfo( CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },

                // Setup
                { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig),  "Configuration", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Latency,      new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation),   "Orientation", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                // Formatter/IR
                { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress,   typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite)},
                { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)},

                // Information Commands
                { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string),    "Model name", ParameterFlags.Read)},
                { ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read)},
                { ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string),     "Lamp4 serial no", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string),     "Lamp3 serial no", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string),     "Lamp2 serial no", ParameterFlags.Read) },
                { ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
                { ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) },
                { ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion,typeof(string), "Formatter seq version", ParameterFlags.Read)},
                { ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string),   "Serial number", ParameterFlags.Read)},
                { ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read)},
                { ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read)},
                { ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read)},
                { ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read)},
                { ProjectorCommand.Lamp1Serial, new  ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string),     "Lamp1 serial no", ParameterFlags.Read)},
            };

            // The heading comments in the table carry no data; only the CommandCategory argument
            // decides grouping. SCurvePower, Segmentation and the Array entries sit under the
            // projector-state heading yet carry CommandCategory.EdgeBlend, so an EdgeBlend query
            // returns them with EdgeBlendBlending and EdgeBlendReset. The BLUR X2, X4, Y2 and Y4
            // entries run -100..0, while X1, X3, Y1 and Y3 run 0..100.
            return table;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the values (pattern names) that can be set for a given parameter
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <remarks>
        /// For most parameters the range of value are just int's. For some indexed
        /// enumerations, parameters are set by name. In those cases the generated
        /// command sent to the projector is the index of the string name and not
        /// the name itself.
        /// </remarks>
        /// <returns>List of values</returns>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Each call builds a fresh array, so a caller may change it without affecting later
            // results. Each list's last index matches the top of its table range. TestPattern has
            // fourteen names for 0..13, FormatterPattern twenty-two for 0..21 and Format3D five
            // for 0..4, and every two-name list pairs with a 0..1 range.
            switch (parameter)
            {
                // The value used is a name's index, not its text. Choosing "checker" here gives 6,
                // while the same text in the FormatterPattern list gives 8, so a name only
                // identifies a value together with its command.
                case ProjectorCommand.TestPattern:
                {
                    // The order is fixed. Inserting a name shifts every later index by one, so
                    // "convergence" would move from 13 to 14, past the table's TestPattern maximum
                    // of 13.
                    return new string[] { 
                        "greyvbars",    // 0x00, Grey Vertical Bars
                        "greyhbars",    // 0x01, Grey Horizontal Bars
                        "aspecttest",   // 0x02, 4x3 and 16x9 display - wide and normal
                        "alignmentgrid",    // 0x03, 4x3 and 16x9 - white lines on black with center cross hair
                        "warpadjust",       // 0x04, Same as Alignment Grid plus corner numbers 1:1
                        "smpte",            // 0x05, ALL RGB with SMPTE (14 horizontal bars)
                        "checker",          // 0x06, Standard Checkerboard
                        "whitefield",       // 0x07, a field of White
                        "blackfield",       // 0x08, a field of Black
                        "custom1",          // 0x09
                        "custom2",          // 0x0A
                        "custom3",          // 0x0B
                        "custom4",          // 0x0C
                        "convergence",      // 0x0D
				    };
                }
                
                // Five names cover the 0..4 range of Format3D, with "auto" at 0 and "sbs" at 4,
                // the largest value the table allows.
                case ProjectorCommand.Format3D:
                {
                    return new string[]
                    {
                        "auto",     // 0x00
                        "seq",      // 0x01, Frame sequential with HD content
                        "fpack",    // 0x02
                        "tab",      // 0x03
                        "sbs",      // 0x04
                    };
                }

                // This is the longest list: "off" sits at index 21, the table's maximum for
                // FormatterPattern, so an appended name would get an index outside that range.
                case ProjectorCommand.FormatterPattern:
                {
                    return new string[]
                    {
                        "white",            // 0x00
                        "black",            // 0x01
                        "green",            // 0x02
                        "red",              // 0x03
                        "blue",             // 0x04
                        "magenta",          // 0x05
                        "cyan",             // 0x06
                        "yellow",           // 0x07
                        "checker",          // 0x08
                        "align",            // 0x09
                        "h-ramp",           // 0x0A
                        "v-ramp",           // 0x0B
                        "max_lumens",       // 0x0C
                        "native_white",     // 0x0D
                        "native_black",     // 0x0E
                        "native_green",     // 0x0F
                        "native_red",       // 0x10
                        "native_blue",      // 0x11
                        "native_magenta",   // 0x12
                        "native_cyan",      // 0x13
                        "native_yellow",    // 0x14
                        "off",              // 0x15
                    };
                }

                // Dominance3D and SynchPolarity3D are also named by Is3DParameter. The
                // projector-based filters drop them on non-3D units, but their names stay
                // available here for any caller.
                case ProjectorCommand.Dominance3D:
                {
                    return new string[]
                    {
                        "left",
                        "right",
                    };
                }

                // "pos" maps to 0 and "neg" to 1, matching the 0..1 range of SynchPolarity3D.
                case ProjectorCommand.SynchPolarity3D:
                {
                    return new string[]
                    {
                        "pos",
                        "neg",
                    };
                }

                // SizePosScope chooses between "global" at 0 and "modal" at 1. Its own entry
                // carries GlobalSetting, while HSize, VSize, the V and H positions and
                // SizePosAspectLock carry ModalSetting.
                case ProjectorCommand.SizePosScope:
                {
                    return new string[]
                    {
                        "global",
                        "modal",
                    };
                }

                // CompensationMode and Compensation share the label "Compensation" in the table.
                // Only the mode has names, "auto" at 0 and "manual" at 1, while Compensation is a
                // plain integer in 0..200.
                case ProjectorCommand.CompensationMode:
                {
                    return new string[]
                    {
                        "auto",
                        "manual"
                    };
                }

                // "vertical" is index 0 and "normal" index 1, so the third integer 0 on the
                // VerticalMode entry is the "vertical" position.
                case ProjectorCommand.VerticalMode:
                {
                    return new string[]
                    {
                        "vertical",
                        "normal",
                    };
                }

                // WarpInput is one of the entries given a third integer, 0, which in this list is
                // "main".
                case ProjectorCommand.WarpInput:
                {
                    return new string[]
                    {
                        "main",
                        "sub",
                    };
                }
                // Every command without a case here yields null rather than an empty array,
                // including enum-typed ones such as Gamma, Input or Lamp4Mode. Callers must check
                // for null before indexing or enumerating the result.
                default:
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Collects the keys whose info has exactly the requested category, in the dictionary's
        /// enumeration order. It tests the info's category but returns the key, so a query for
        /// CommandCategory.Input returns Input, Input2D, Input3D and TestPattern, even though three
        /// of those infos store the same command. CommandCategory.None gathers DiscoveryStatus and
        /// ColorTemp. No 3D or lamp filtering happens here.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // A category that no entry carries leaves the loop with no matches, so the result is
            // an empty list, never null.
            foreach (KeyValuePair<ProjectorCommand,ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Key);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Selects the keys whose flags contain every bit of the argument; extra bits on an entry
        /// do not exclude it. A query for GlobalSetting returns Input, Gamma and PinBarrel but not
        /// Brightness or Hue, whose flags are ReadWrite alone. An argument with no bits set makes
        /// (x &amp; 0) == 0 true for every entry, so the whole catalog comes back, placeholder
        /// included.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand,ParameterInfo> pair in Parameters)
            {
                // Combined bits narrow the result. ReadWrite | ModalSetting matches only the
                // entries carrying both: VPosition, HPosition, SizePosAspectLock, HSize and VSize.
                // SizePosScope, flagged GlobalSetting, does not match.
                if ( (pair.Value.Flags & flags) == flags)
                {
                    parameters.Add(pair.Key);
                }
            }

            return parameters;
        }
        
        /// <summary>
        /// Applies three tests in order: first the flag bits, then 3D support, then, for
        /// Lamps-category entries only, the projector's lamp count. The projector is read only
        /// after an entry passes the flag test, so a query that matches nothing never touches it.
        /// Lamp serial numbers are Information entries, so they pass here for every lamp count,
        /// Lamp4Serial on a single-lamp unit included.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			// Changing the dictionary through Parameters while this loop runs makes its enumerator
			// throw InvalidOperationException.
			foreach (KeyValuePair<ProjectorCommand,ParameterInfo> pair in Parameters)
			{
                // The key, not pair.Value.Command, drives the 3D and lamp tests below. This
                // matters for the Input3D, Lamp2Mode and Lamp4Mode keys, whose infos store Input
                // and LampMode.
                ProjectorCommand command = pair.Key;

				// This is the same superset test as the flag-only overload. The 3D check that
				// follows tests the key. For the Input3D key this matters, because its info holds
				// Input, which Is3DParameter does not list. With Is3DProjector false and
				// GlobalSetting requested, Input3D, DarkTime3D, SynchOffset3D and SynchPolarity3D
				// drop out, and so does the plain Input row, typed Input3D; Input2D remains.
				if ((pair.Value.Flags & flags) == flags)
				{
					// Skip 3D parameters on non-3D projectors
					if (projector.Is3DProjector || (!ProjectorParameters.Is3DParameter(command) && command != ProjectorCommand.Input))
					{
						// Only Lamps-category entries face the lamp-count test. A count other than
						// 1, 2 or 4 matches none of the branches, so every lamp entry is dropped
						// for such a unit. CompensationMode, Compensation and Conditioning are
						// named by none of the three predicates, so they never pass, whatever the
						// count.
						if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // With one lamp, LampPower, Lamp1Hours, Lamp1Starts and Lamp1Status
                            // pass.
                            if (projector.LampCount == 1 && ProjectorParameters.IsSingleLampParameter(command))
                            {
                                parameters.Add(pair.Key);
                            }
                            else if (projector.LampCount == 2 && ProjectorParameters.IsDualLampParameter(command))
                            {
                                // With two lamps, only the Lamp1 and Lamp2 ones among the Status,
                                // Hours and Starts entries pass, along with Lamp2Mode and
                                // LampPower. Lamp4Mode is left out.
                                parameters.Add(pair.Key);
                            }
                            else if (projector.LampCount == 4 && ProjectorParameters.IsQuadLampParameter(command))
                            {
                                // With four lamps, IsQuadLampParameter accepts Lamp4Mode,
                                // LampPower and the Status, Hours and Starts entries by enum value
                                // span, but not Lamp2Mode.
                                parameters.Add(pair.Key);
                            }
						}
						else
						{
							// Any entry outside Lamps that passed the flag and 3D tests is kept,
							// whatever the lamp count.
							parameters.Add(pair.Key);
						}
					}
				}
			}

			return parameters;
		}

        /// <summary>
        /// Runs the same three tests, in the same order, as the projector overload of
        /// GetParameters, but collects the infos instead of the keys. The infos keep their stored
        /// command, so a 3D unit asked for GlobalSetting gets three infos whose command is Input,
        /// from the Input, Input2D and Input3D keys, and a non-3D unit gets one. Callers that index
        /// the result by command should expect such repeats.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> parameters = new List<ParameterInfo>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
			{
                ProjectorCommand command = pair.Key;

                // An argument with no bits set passes every entry here too, so only the 3D and
                // lamp tests narrow the list.
                if ((pair.Value.Flags & flags) == flags)
				{
					// Skip 3D parameters on non-3D projectors
					if (projector.Is3DProjector || (!ProjectorParameters.Is3DParameter(command) && command != ProjectorCommand.Input))
					{
						// The category comes from the info, but the lamp predicates get the key.
						// For Lamp2Mode and Lamp4Mode the predicates therefore see those keys, not
						// the LampMode command their infos store.
						if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            if (projector.LampCount == 1 && ProjectorParameters.IsSingleLampParameter(command))
                            {
                                parameters.Add(pair.Value);
                            }
                            else if (projector.LampCount == 2 && ProjectorParameters.IsDualLampParameter(command))
                            {
                                parameters.Add(pair.Value);
                            }
                            else if (projector.LampCount == 4 && ProjectorParameters.IsQuadLampParameter(command))
                            {
                                parameters.Add(pair.Value);
                            }
						}
						else
						{
							// Non-lamp entries that passed the earlier tests are each added once.
							// Nothing here merges infos that share a command.
							parameters.Add(pair.Value);
						}
					}
				}
			}

			return parameters;
		}

        /// <summary>
        /// Returns an array rather than a list, built from the infos whose category matches, in the
        /// dictionary's enumeration order. No 3D or lamp test applies, so CommandCategory.Lamps
        /// yields every lamp entry, including the Lamp3 and Lamp4 ones and both mode variants.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand,ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Value);
                }
            }

            // A category that matches nothing gives a zero-length array, not null.
            return parameters.ToArray();
        }

        /// <summary>
        /// Gets the enumerators for a given command
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Returns the same lists, in the same order, as GetParameterValues for every command,
            // and the same null for commands without a case. A name's index therefore agrees
            // between the two methods only while both switches list identical names.
            switch (command)
            {
                // Fourteen names; index 13, "convergence", is the TestPattern maximum in the
                // table.
                case ProjectorCommand.TestPattern:
                    {
                        return new string[] { 
                        "greyvbars",    // 0x00, Grey Vertical Bars
                        "greyhbars",    // 0x01, Grey Horizontal Bars
                        "aspecttest",   // 0x02, 4x3 and 16x9 display - wide and normal
                        "alignmentgrid",    // 0x03, 4x3 and 16x9 - white lines on black with center cross hair
                        "warpadjust",       // 0x04, Same as Alignment Grid plus corner numbers 1:1
                        "smpte",            // 0x05, ALL RGB with SMPTE (14 horizontal bars)
                        "checker",          // 0x06, Standard Checkerboard
                        "whitefield",       // 0x07, a field of White
                        "blackfield",       // 0x08, a field of Black
                        "custom1",          // 0x09
                        "custom2",          // 0x0A
                        "custom3",          // 0x0B
                        "custom4",          // 0x0C
                        "convergence",      // 0x0D
				        };
                    }

                // "auto" is index 0, so a Format3D value of 0 selects it; "sbs" is 4.
                case ProjectorCommand.Format3D:
                    {
                        return new string[]
                        {
                        "auto",     // 0x00
                        "seq",      // 0x01, Frame sequential with HD content
                        "fpack",    // 0x02
                        "tab",      // 0x03
                        "sbs",      // 0x04
                        };
                    }

                // Twenty-two names cover the 0..21 FormatterPattern range. Here "checker" is 8 and
                // "align" is 9, while in the TestPattern list "checker" is 6 and "alignmentgrid"
                // is 3.
                case ProjectorCommand.FormatterPattern:
                    {
                        return new string[]
                        {
                        "white",            // 0x00
                        "black",            // 0x01
                        "green",            // 0x02
                        "red",              // 0x03
                        "blue",             // 0x04
                        "magenta",          // 0x05
                        "cyan",             // 0x06
                        "yellow",           // 0x07
                        "checker",          // 0x08
                        "align",            // 0x09
                        "h-ramp",           // 0x0A
                        "v-ramp",           // 0x0B
                        "max_lumens",       // 0x0C
                        "native_white",     // 0x0D
                        "native_black",     // 0x0E
                        "native_green",     // 0x0F
                        "native_red",       // 0x10
                        "native_blue",      // 0x11
                        "native_magenta",   // 0x12
                        "native_cyan",      // 0x13
                        "native_yellow",    // 0x14
                        "off",              // 0x15
                        };
                    }

                // Dominance3D: "left" is 0 and "right" is 1, matching its 0..1 range.
                case ProjectorCommand.Dominance3D:
                    {
                        return new string[]
                        {
                        "left",
                        "right",
                        };
                    }

                case ProjectorCommand.SynchPolarity3D:
                    {
                        return new string[]
                        {
                        "pos",
                        "neg",
                        };
                    }

                // SizePosScope: index 0 is "global" and index 1 is "modal".
                case ProjectorCommand.SizePosScope:
                    {
                        return new string[]
                        {
                        "global",
                        "modal",
                        };
                    }

                // "manual" has no trailing comma, unlike the other lists. C# accepts either form,
                // so the array still holds two elements.
                case ProjectorCommand.CompensationMode:
                    {
                        return new string[]
                        {
                        "auto",
                        "manual"
                        };
                    }

                case ProjectorCommand.VerticalMode:
                    {
                        return new string[]
                        {
                        "vertical",
                        "normal",
                        };
                    }

                // WarpInput names; "sub" at 1 is the table maximum for that entry.
                case ProjectorCommand.WarpInput:
                    {
                        return new string[]
                        {
                        "main",
                        "sub",
                        };
                    }
                // Commands without a name list, such as Brightness or FrameMultiplier3D, return
                // null here, exactly as in GetParameterValues.
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Classifies by command value alone and lists the keys the projector filters drop when
        /// Is3DProjector is false. Input is absent, even though its entry's value type is Input3D
        /// with range 0..11; the projector filters skip that entry themselves. BoardID3D
        /// and FirmwareVersion3D are listed, so those Information entries also vanish on non-3D
        /// units.
        /// </summary>
        public static bool Is3DParameter( ProjectorCommand parameter)
        {
            switch( parameter)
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
                {
                    return true;
                }
                // Any other command, including Invalid and the plain Input, counts as non-3D.
                default:
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The filters here call it only for Lamps-category entries, so Lamp1Serial, an Information
        /// entry, makes no difference there, though a direct caller still gets true for it.
        /// Both mode keys are not named, so a single-lamp unit sees no lamp mode.
        /// </summary>
        public static bool IsSingleLampParameter( ProjectorCommand parameter)
        {
            if( parameter == ProjectorCommand.LampPower || parameter == ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Serial ||
                parameter == ProjectorCommand.Lamp1Status)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Names the two-lamp set one by one: Lamp2Mode, LampPower, and Status, Hours and Starts
        /// for lamps 1 and 2. Unlike the single-lamp test it omits Lamp1Serial. Lamp4Mode is absent, so a two-lamp unit gets only the 0..3 mode entry.
        /// </summary>
        public static bool IsDualLampParameter( ProjectorCommand parameter)
        {
            if( parameter == ProjectorCommand.Lamp2Mode ||
                parameter == ProjectorCommand.LampPower || parameter == ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp2Hours || parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp2Starts || parameter == ProjectorCommand.Lamp1Status ||
                parameter == ProjectorCommand.Lamp2Status)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike the other two tests, this one uses enum comparisons, which compare underlying
        /// values. Any command whose value lies between Lamp1Status and Lamp4Status, or between
        /// Lamp1Hours and Lamp4Starts, counts as quad-lamp. The result depends on the declaration
        /// order of ProjectorCommand, and any member declared inside either span is accepted as
        /// well.
        /// </summary>
        public static bool IsQuadLampParameter( ProjectorCommand parameter)
        {
            if( parameter == ProjectorCommand.Lamp4Mode || parameter == ProjectorCommand.LampPower ||
                (parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status) ||
                (parameter >= ProjectorCommand.Lamp1Hours && parameter <= ProjectorCommand.Lamp4Starts))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Determins whether or not a parameter is read-only
        /// </summary>
        /// <param name="parameter">Parameter to check</param>
        /// <remarks>
        /// A parameter is read-only when it is generated by the projector, but useful
        /// for inspection by the user interface.  Because such a parameter cannot
        /// be modified, it should be read-only in user interface
        /// </remarks>
        /// <returns>True when read-only</returns>
        public static bool IsReadOnlyParameter( ProjectorCommand parameter)
        {
            // Decides read-only status from a fixed list of commands, not from the table's flags,
            // so changing an entry's ParameterFlags does not change the answer here. The listed
            // commands and the table's entries flagged Read coincide. EdgeBlendReset, flagged
            // Write, is not listed and returns false, as do all ReadWrite entries.
            switch( parameter)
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
                // This method knows nothing of the projector, so it answers true for Lamp3Status
                // and Lamp4Status even for a unit whose lamp filter would never show them.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus, the CommandCategory.None entry flagged Read, is read-only.
                // ColorTemp, the other None entry, is ReadWrite and falls to the default.
                case ProjectorCommand.DiscoveryStatus:
                {
                    return true;
                }
                // Invalid and every writable command land here.
                default:
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Builds the table on the first read and returns the same dictionary instance on every
        /// later read. The instance is the live catalog, not a copy, so adding, removing or
        /// replacing entries through it changes what every query method and later reader sees.
        /// </summary>
        public static Dictionary<ProjectorCommand,ParameterInfo> Parameters
        {
            get 
            {
                // A null field means the table has not been built yet, or its last build threw; in
                // either case this read tries to build it.
                if (_parameters == null)
                {
                    // The assignment happens only after CreateParameterTable returns. An exception
                    // from a duplicate key leaves the field null, and the next read repeats the
                    // attempt and throws again.
                    _parameters = CreateParameterTable();
                }

                return _parameters;
            }
        }

        #endregion
    }
}
