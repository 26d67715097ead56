/*
 * Holds a static table describing every setting of one projector model, keyed by ProjectorCommand.
 * Each entry records the setting's category, value type, label, optional range and default, and
 * access flags. The table is built once, on the first read of Parameters, and every query method
 * walks that same dictionary, so editing an entry changes what all the filters return. The filters
 * combine three tests: every requested flag bit must be set, commands listed by Is3DParameter are
 * hidden from projectors without 3D, and Lamps-category entries must suit the lamp count. Separate
 * switch methods, which never read the table, supply text values and a read-only list.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevE
{
    /// <summary>
    /// All members are static, so callers use the type name; the only state is the single static
    /// field below.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region [ Member Data ]
        /// <summary>
        /// Stays null until the first read of Parameters and is then set to the built table; no
        /// other member assigns it, so every later call shares that one dictionary.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        #endregion

        /// <summary>
        /// Builds a new dictionary with one entry per supported command. Each ParameterInfo
        /// receives the category used by the category filters, the command, the .NET type of the
        /// value (int, bool, string, float[] or an enum), and a display label. Numeric or
        /// enumerated settings then take a minimum and maximum, optionally followed by a default,
        /// and every entry ends with its access flags. For example, PIP V-position gives 0, 100 and
        /// a default of 50, and LampPower gives 60, 100 and a default of 100.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The collection initializer calls Add for each pair, so a repeated key throws
            // ArgumentException on the first read of Parameters rather than at compile time. Some
            // keys pass a different command to their ParameterInfo: Input2D and Input3D both pass
            // ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode both pass
            // ProjectorCommand.LampMode, with different enum types and ranges (0 to 3 and 0 to
            // 17). The category argument, not the region an entry sits in, decides filtering; the
            // PowerSaving entries such as SCurvePower and ArrayWidth carry
            // CommandCategory.EdgeBlend.
            return new Dictionary<ProjectorCommand, ParameterInfo>
            {
                #region [ Invalid ]

                { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) }

                #endregion

                #region [ None ]

                ,{ ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) }
                ,{ ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) }

                #endregion

                #region [ Input ]

                ,{ ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ InputConfig ]

                ,{ ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ Image ]

                ,{ ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ Color ]

                ,{ ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                ,{ ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) }

                ,{ ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) }

                ,{ ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) }

                #endregion

                #region [ SizePosition ]

                ,{ ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) }
                ,{ ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) }

                #endregion

                #region [ Geometry ]

                ,{ ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ VideoFilters ]

                ,{ ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) }

                #endregion

                #region [ Setting3D ]

                ,{ ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ PIP ]

                ,{ ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ VGASetup ]

                ,{ ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) }

                #endregion

                #region [ Lamps ]

                ,{ ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) }

                ,{ ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) }

                ,{ ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ ColorMax ]

                ,{ ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ Warp ]

                ,{ ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ WarpSlot ]

                ,{ ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ EdgeBlend ]

                ,{ ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) }
                ,{ ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ Status ]

                ,{ ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ PowerSaving ]
                ,{ ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                #endregion

                #region [ Size Position extras ]

                ,{ ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) }
                ,{ ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) }
                ,{ ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) }

                #endregion

                #region [ Blanking ]

                ,{ ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ Network ]

                ,{ ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) }

                ,{ ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) }

                #endregion

                #region [ Diagnostics ]

                ,{ ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) }
                ,{ ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) }

                #endregion

                #region [ Setup ]

                ,{ ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) }
                ,{ ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }
                ,{ ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) }

                #endregion

                #region [ Information ]

                ,{ ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) }
                ,{ ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) }

                ,{ ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read) }

                ,{ ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) }
                ,{ ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) }
                ,{ ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) }
                ,{ ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read) }

                ,{ ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) }
                ,{ ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read) }
                ,{ ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) }
                ,{ ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) }
                ,{ ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) }
                #endregion
            };
        }

        /// <summary>
        /// Gets the parameter table, creating it on first use.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Lazily creates the table: the first read builds and stores it, and later reads
            // return the stored instance.
            get
            {
                if (_parameters == null)
                {
                    // CreateParameterTable makes a new dictionary on every call, so it runs only
                    // while the field is still null.
                    _parameters = CreateParameterTable();
                }
                // Callers receive the stored dictionary itself, so an entry they add or remove is
                // seen by every filter method in this class.
                return _parameters;
            }
        }

        /// <summary>
        /// Gets the parameter values for parameters with strings
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Maps an enumerated command to the text values it takes, with positions running from
            // 0. Each array's length agrees with the range the table declares for that command;
            // for example, Format3D's range of 0 to 4 covers the five strings below.
            switch (parameter)
            {
                // Fourteen patterns, from 'greyvbars' at index 0 to 'convergence' at index 13, the
                // same span as the TestPattern range of 0 to 13 in the table.
                case ProjectorCommand.TestPattern:
                    // A new array is built on every call, so a caller can alter the result without
                    // affecting later calls.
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
                    
                // Five 3D formats with 'auto' at index 0, matching the Format3D range of 0 to 4.
                case ProjectorCommand.Format3D:
                    return new[]
                    {
                        "auto",
                        "seq",
                        "fpack",
                        "tab",
                        "sbs"
                    };
                    
                // Twenty-two strings covering the FormatterPattern range of 0 to 21, ending with
                // 'off' at index 21.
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
                    
                // Dominance3D and SynchPolarity3D both have the table range 0 to 1. Like Format3D,
                // they are listed by Is3DParameter, so the projector-aware filters hide them on
                // projectors without 3D.
                case ProjectorCommand.Dominance3D:
                    return new[]
                    {
                        "left",
                        "right"
                    };
                
                // Two values for the 0 to 1 range of SynchPolarity3D, which the table marks as a
                // GlobalSetting.
                case ProjectorCommand.SynchPolarity3D:
                    return new[]
                    {
                        "pos",
                        "neg"
                    };
                   
                // SizePosScope chooses between 'global' and 'modal'. The Size Position entries are
                // flagged either GlobalSetting or ModalSetting, and GetParameters(ParameterFlags)
                // can separate them by those bits.
                case ProjectorCommand.SizePosScope:
                    return new[]
                    {
                        "global",
                        "modal"
                    };
                    
                // CompensationMode has the range 0 to 1; the numeric Compensation entry beside it
                // in the table (0 to 200, default 100) gets no strings here.
                case ProjectorCommand.CompensationMode:
                    return new[]
                    {
                        "auto", 
                        "manual"
                    };
                    
                // VerticalMode is declared with the range 0 to 1 and a default of 0, which is the
                // position of 'vertical' in this array.
                case ProjectorCommand.VerticalMode:
                    return new[]
                    {
                        "vertical", 
                        "normal"
                    };
                    
                // WarpInput likewise has the range 0 to 1 and a default of 0, the position of
                // 'main'.
                case ProjectorCommand.WarpInput:
                    return new[]
                    {
                        "main", 
                        "sub"
                    };
            }

            // Any command without a case, including every int, bool and string setting, gets null
            // rather than an empty array, so callers must check for null before indexing.
            return null;
        }

        /// <summary>
        /// Returns all parameters for a given command category.
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Collects the keys whose entry has exactly the given category; a category with no
            // entries gives an empty list, never null.
            var list = new List<ProjectorCommand>();
            // Reading Parameters here builds the table if no earlier call has done so.
            foreach (var item in Parameters)
            {
                // The test reads the category stored in the ParameterInfo, not the key or the
                // region, so the PowerSaving entries marked EdgeBlend are returned for
                // CommandCategory.EdgeBlend.
                if (item.Value.Category == category)
                {
                    list.Add(item.Key);
                }
            }
            // Order follows the dictionary's enumeration; nothing sorts the keys by name or value.
            return list;
        }

        /// <summary>
        /// Returns all parameters for a given set of flags.
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Returns the key of every entry that carries all of the requested flag bits, whatever
            // its category or the projector.
            var list = new List<ProjectorCommand>();
            foreach (var pair in Parameters)
            {
                // Masking and then comparing with flags means every requested bit must be set,
                // while extra bits on the entry are ignored. Asking for Read | Write matches Gamma
                // (Read | Write | GlobalSetting) but not DMDTemp, which has only Read. A flags
                // value with no bits set makes (x & 0) == 0 true for every entry, so the whole
                // table is returned.
                if ((pair.Value.Flags & flags) == flags)
                {
                    list.Add(pair.Key);
                }
            }
            // Empty when no entry carries all the requested bits.
            return list;
        }

        /// <summary>
        /// Returns parameters for a given projector type and parameter flags.
        /// </summary>
        /// <param name="projector"></param>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Applies the same flag test as the flags-only overload, then two filters that depend
            // on the projector: its 3D support and its lamp count.
            var list = new List<ProjectorCommand>();
            foreach (var pair in Parameters)
            {
                // The 3D and lamp tests check the key, not the command stored in the entry, so
                // Input2D and Input3D are judged by their own keys even though both entries carry
                // ProjectorCommand.Input.
                var parameter = pair.Key;

                // The projector's properties are read only after an entry passes this flag test,
                // so a null projector throws only once some entry matches.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // A 3D projector keeps every entry; otherwise, entries whose key Is3DParameter
                    // lists are dropped, and so is Input, typed Input3D. For a projector without
                    // 3D, Input, Input3D and Enable3D are removed, while Input2D stays.
                    if (projector.Is3DProjector || (!Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
                    {
                        // Only Lamps-category entries go through the lamp-count check; all other
                        // categories go to the else branch. The lamp serial numbers are in the
                        // Information category, so they take that branch and are listed for every
                        // lamp count, whatever the lamp helper methods say about them.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // The branches handle lamp counts of 1, 2 and 4 only; any other count
                            // adds no Lamps-category entry at all. Lamps entries that none of the
                            // three helper lists contain, such as CompensationMode, Compensation
                            // and Conditioning, are never added by this method.
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            {
                                list.Add(pair.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            {
                                // Worked example: with a LampCount of 2, Lamp2Hours and Lamp2Mode
                                // pass, while Lamp3Hours and Lamp4Mode fail IsDualLampParameter
                                // and are dropped.
                                list.Add(pair.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            {
                                // With four lamps, Lamp4Mode passes and Lamp2Mode does not, so
                                // only one of the two entries that carry ProjectorCommand.LampMode
                                // is offered.
                                list.Add(pair.Key);
                            }
                        }
                        else
                        {
                            // Non-lamp entries that passed the flag and 3D tests are always added.
                            list.Add(pair.Key);
                        }
                    }
                }
            }
            // The result holds keys; GetParameterInfo with the same arguments returns the matching
            // ParameterInfo values instead.
            return list;
        }

        /// <summary>
        /// Returns parameters for a given projector type and parameter flags.
        /// </summary>
        /// <param name="projector"></param>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Repeats the tests of GetParameters(Projector, ParameterFlags) one for one but
            // collects the ParameterInfo values. A change to the filtering in either method must
            // be made in the other too, or the two will stop returning the same set.
            var list = new List<ParameterInfo>();
            foreach (var pair in Parameters)
            {
                var parameter = pair.Key;

                // All the requested flag bits must be present, as in the overloads that return
                // keys.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // Hides the commands listed by Is3DParameter, and Input, when the projector's
                    // Is3DProjector is false.
                    if (projector.Is3DProjector || (!Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
                    {
                        // Lamp entries depend on the lamp count, while every other category passes
                        // through unchanged.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // Lamp counts other than 1, 2 and 4 leave out every Lamps-category
                            // entry.
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            {
                                // For a single-lamp projector, this adds LampPower, Lamp1Hours and
                                // Lamp1Starts from the Lamps category.
                                list.Add(pair.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            {
                                list.Add(pair.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            {
                                list.Add(pair.Value);
                            }
                        }
                        else
                        {
                            list.Add(pair.Value);
                        }
                    }
                }
            }
            // Empty, never null, when no entry passes every test.
            return list;
        }

        /// <summary>
        /// Returns parameters for a given projector category.
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // The array-returning counterpart of GetParameters(CommandCategory), yielding the
            // entries instead of their keys.
            var list = new List<ParameterInfo>();
            foreach (var item in Parameters)
            {
                // For CommandCategory.Lamps, this returns all lamp entries regardless of lamp
                // count, because no projector is involved.
                if (item.Value.Category == category)
                {
                    list.Add(item.Value);
                }
            }
            // ToArray copies the collected entries into an array; a category with no entries gives
            // a zero-length array.
            return list.ToArray();
        }

        /// <summary>
        /// Returns the same string lists as GetParameterValues for the same nine commands, and null
        /// for every other command. The two switches are separate, so an added or reordered value
        /// must be changed in both to keep them in step.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                // The same fourteen patterns, in the same order, as GetParameterValues returns.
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
                // Five formats covering the Format3D range of 0 to 4.
                case ProjectorCommand.Format3D:
                    return new[]
                        {
                            "auto",
                            "seq",
                            "fpack",
                            "tab",
                            "sbs"
                        };
                // Twenty-two formatter patterns, from 'white' at index 0 to 'off' at index 21.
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
                // Two values for the 0 to 1 range of Dominance3D.
                case ProjectorCommand.Dominance3D:
                    return new[]
                        {
                            "left",
                            "right"
                        };
                // Two values for the 0 to 1 range of SynchPolarity3D.
                case ProjectorCommand.SynchPolarity3D:
                    return new[]
                        {
                            "pos",
                            "neg"
                        };
                // The two scopes for SizePosScope, in the same order as in GetParameterValues.
                case ProjectorCommand.SizePosScope:
                    return new[]
                    {
                        "global",
                        "modal"
                    };
                // Automatic or manual compensation, at indexes 0 and 1.
                case ProjectorCommand.CompensationMode:
                    return new[]
                        {
                            "auto", 
                            "manual"
                        };
                // 'vertical' comes first, matching the table's default of 0 for VerticalMode.
                case ProjectorCommand.VerticalMode:
                    return new[]
                        {
                            "vertical", 
                            "normal"
                        };
                // 'main' comes first, matching the table's default of 0 for WarpInput.
                case ProjectorCommand.WarpInput:
                    return new[]
                        {
                            "main", 
                            "sub"
                        };
            }

            // Null again marks a command that has no text values.
            return null;
        }
        #region [ Command/Parameter Test Methods ]

        /// <summary>
        /// Returns true if a specified command is 3D related
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Lists the commands that the projector-aware filters drop when Is3DProjector is
            // false. The match is on the key: Input3D is listed but Input and Input2D are not, so
            // a projector without 3D still gets an input source entry.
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
                // The 3D board ID and 3D firmware version are Information-category reads, but they
                // are still hidden on projectors without 3D because they are listed here.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    return true;
            }

            // All seven Settings3D entries in the table appear above; any other command returns
            // false and is shown on every projector.
            return false;
        }

        /// <summary>
        /// Commands offered to a projector with one lamp. LampPower appears in all three lamp
        /// lists, so it is offered at every supported lamp count.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Neither lamp mode is listed, so a single-lamp projector gets no LampMode entry from
            // the projector filters.
            if (parameter == ProjectorCommand.LampPower ||
                parameter == ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp1Status ||
                parameter == ProjectorCommand.Lamp1Serial)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Commands offered to a projector with two lamps: the hours, starts, status and serials for lamps
        /// 1 and 2, plus Lamp2Mode and LampPower.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp2Mode here and Lamp4Mode in the quad list decide which of the two entries
                // carrying ProjectorCommand.LampMode a projector sees.
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp1Serial:
                    return true;
            }

            // The counters and serials for lamps 3 and 4 fall through to false.
            return false;
        }

        /// <summary>
        /// Commands offered to a projector with four lamps: the hours, starts, status and serial for each
        /// of lamps 1 to 4, plus Lamp4Mode and LampPower.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            if (parameter == ProjectorCommand.Lamp4Mode ||
                parameter == ProjectorCommand.LampPower ||
                parameter == ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp2Hours ||
                parameter == ProjectorCommand.Lamp3Hours ||
                parameter == ProjectorCommand.Lamp4Hours ||
                parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp2Starts ||
                parameter == ProjectorCommand.Lamp3Starts ||
                parameter == ProjectorCommand.Lamp4Starts ||
                parameter == ProjectorCommand.Lamp1Serial ||
                parameter == ProjectorCommand.Lamp2Serial ||
                parameter == ProjectorCommand.Lamp3Serial ||
                parameter == ProjectorCommand.Lamp4Serial ||
                parameter == ProjectorCommand.Lamp1Status ||
                parameter == ProjectorCommand.Lamp2Status ||
                parameter == ProjectorCommand.Lamp3Status ||
                parameter == ProjectorCommand.Lamp4Status)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if the command is read-only
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // A fixed list of commands treated as read-only. It never reads the table's flags, so
            // a new table entry flagged Read only still gets false here until its command is added
            // to this switch.
            switch (parameter)
            {
                // The hour and start counters for all four lamps.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                // The version, identity and serial strings; each of these Information entries has
                // only the Read flag in the table.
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
                // Both temperatures from the Diagnostics category.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                // Lamp status values, whose table range is 0 to 19 and which carry only the Read
                // flag.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus is the one None-category entry listed here; ColorTemp in the
                // same category is ReadWrite and is not listed.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }

            // Everything else returns false, including the write-only EdgeBlendReset and every
            // ReadWrite setting.
            return false;
        }
        #endregion
    }
}
