/*
 * Holds a static table that maps each projector command to a ParameterInfo giving its category,
 * value type, display label, numeric range where one is given, and access flags, along with
 * lookups over that table. The Parameters property builds the dictionary on first read and keeps
 * it in the shared static field. The GetParameters and GetParameterInfo queries enumerate the
 * table through Parameters. Queries filter
 * by category, by a flags mask, or by a projector's 3D support and lamp count; the last uses the
 * Is3DParameter and lamp-count predicates. Separate switch-based helpers supply the text tokens
 * for some enumerated commands and the set of read-only commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    /// <summary>
    /// Every member is static, so all callers share one table. Each query builds a new list or
    /// array, but the dictionary itself is handed out as a single shared instance through the
    /// Parameters property.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Private Fields

        /// <summary>
        /// Shared table keyed by command. It stays null until the Parameters getter fills it.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds a new dictionary from a collection initializer, which calls Add once per entry in
        /// the listed order. A key repeated anywhere in the list therefore throws ArgumentException
        /// the first time the table is built. Besides the one-argument form used for Invalid,
        /// entries use three constructor shapes: label and flags only (strings, bools, float
        /// arrays, counters); label with a minimum and maximum; and label with a minimum, a maximum
        /// and one further number inside that range, as in PipVPosition's 0, 100, 50 or HSize's 50,
        /// 5000, 1000.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The dictionary key and the command passed inside ParameterInfo are not always the
            // same. Input, Input2D and Input3D all describe ProjectorCommand.Input: Input2D has
            // the range 0–8 and the other two 0–11. Lamp2Mode and Lamp4Mode both describe
            // LampMode, with ranges 0–3 and 0–17. Category tags also differ from the section
            // headings: the Warp-Map overlay, input and freeze entries are tagged WarpSlot, the
            // S-curve, segmentation and array entries under Blend are tagged EdgeBlend, and
            // DiscoveryStatus and ColorTemp are tagged None.
            return new Dictionary<ProjectorCommand, ParameterInfo>()
            {
                // INTERNAL
                { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },

                // *** Projector ***

                // Discovery
                { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery",  ParameterFlags.Read) },
                { ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },

                // *** Input ***
                { ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Input Config ***
                { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Image ***
                { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Color ***
                { ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) },

                { ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },

                { ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) },

                // *** Size/Position ***
                { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },

                // *** Geometry ***
                { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Video Filters ***
                { ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },

                // *** 3D ***
                { ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) },
                { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** PIP ***
                { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                //*** VGA Setup ***
                { ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },

                // *** Lamps ***
                { ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours",  ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes",  ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours",  ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes",  ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours",  ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes",  ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours",  ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes",  ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Max Maximization ***
                { ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Warp ***
                { ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
   
                { ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
   
                { ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
   
                { ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
   
                { ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
   
                { ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
   
                { ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay" , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(Warp.WarpInput), "Warp-Map Input" , 0 , 1 , 0 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze" , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Edge Blend ***
                { ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1,7,ParameterFlags.Write) },

                // *** Edge Blend BLU ***
                { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Edge Blend BLUR ****
                { ProjectorCommand.EdgeBlendBLUX1 , new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX2 , new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX3 , new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX4 , new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100 , 0 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY1 , new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1 , typeof(int), "BLUR TopLeft-Y", 0 , 100 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY2 , new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2 , typeof(int), "BLUR TopRight-Y", -100 , 0 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY3 , new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3 , typeof(int), "BLUR BottomLeft-Y", 0 , 100 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY4 , new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4 , typeof(int), "BLUR BottomRight-Y", -100 , 0 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** EDGE WIDTH ***
                { ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** State ***
                { ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Blend ***
                { ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4 , 1 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4 , 1 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** SIZE/POSITION ***
                { ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) },
                { ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1 , 1 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000 , 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },

                { ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000 , 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },

                // *** BLANKING ***
                { ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100 ,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255 , ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Network ***
                { ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite ) },
                { ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite ) },
                { ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) },

                // *** Diagnostics ***
                { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature",ParameterFlags.Read) },
                { ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature",ParameterFlags.Read) },

                // *** Setup ***
                { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                // *** Information ***
                { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName,  typeof(string), "Model name", ParameterFlags.Read) },
                { ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no" , ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no" , ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no" , ParameterFlags.Read) },
                { ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
                { ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID" , ParameterFlags.Read) },
                { ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) },
                { ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number" , ParameterFlags.Read) },
                { ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) },
                { ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion,  typeof(string), "Factory ROM version", ParameterFlags.Read) },
                { ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) },
                { ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) },

            };
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a new array of text tokens for the enumerated commands listed below, and null
        /// for every other command. That includes enumerated ones such as Gamma or AspectRatio, so
        /// callers must handle null. Each array's length equals the width of that command's range
        /// in the table: TestPattern spans 0 to 13 and has 14 tokens, Format3D spans 0 to 4 and has
        /// 5. The switch and its lists match GetCommandValues token for token, so an edit to one
        /// has to be repeated in the other.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Fourteen tokens for the 0–13 test-pattern range. A new array is built on every
                // call, so a caller that changes its copy affects no other caller.
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five tokens, matching Format3D's 0–4 range in the Settings3D category.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                // Twenty-two tokens for FormatterPattern's 0–21 range, so "off" sits at position
                // 21, the range's maximum.
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };

                // Dominance3D and SynchPolarity3D are both 3D settings with 0–1 ranges, so each
                // list has exactly two tokens.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };

                // SizePosScope is the one size/position entry flagged GlobalSetting. The H and V
                // size, the positions and the aspect lock carry ModalSetting, and its two tokens
                // name those two scopes.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };

                // CompensationMode belongs to the Lamps category, but its tokens are returned here
                // no matter how many lamps a projector has.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                // VerticalMode's entry has the range 0–1 followed by a further 0, and it has two
                // tokens.
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };

                // WarpInput is also 0–1 with two tokens. Its entry is tagged WarpSlot, not Warp.
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
            }
            // Reached for any command not named in the switch, including Invalid. The result is
            // null rather than an empty array.
            return null;
        }

        /// <summary>
        /// Collects every key whose entry has exactly the given Category, with no 3D or lamp-count
        /// filtering. Categories don't follow the section headings, so asking for Warp returns the
        /// geometry-engine, rotation, slot, keystone and corner entries but not the Warp-Map
        /// overlay, input or freeze entries, which are WarpSlot. A category with no entries yields
        /// an empty list, never null. The order follows dictionary enumeration.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list per call, so callers may change it freely.
            List<ProjectorCommand> list = new List<ProjectorCommand>();

            foreach (var item in Parameters)
            {
                if (item.Value.Category == category)
                    list.Add(item.Key);
            }

            return list;
        }

        /// <summary>
        /// Keeps keys whose flags contain every bit in the mask; extra bits on an entry don't
        /// exclude it. For example, a mask of Read | GlobalSetting matches Gamma (Read | Write |
        /// GlobalSetting) but not DMDTemp, which has Read alone, and not VPosition, which carries
        /// ModalSetting instead of GlobalSetting. A mask of zero matches every entry, because any
        /// value ANDed with zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();

            foreach (var item in Parameters)
            {
                // Subset test: AND the entry's flags with the mask and compare the result with the
                // mask itself. This requires all requested bits, not just any overlap.
                if ((item.Value.Flags & flags) == flags)
                    list.Add(item.Key);
            }

            return list;
        }

        /// <summary>
        /// Applies the same all-bits flag test, then two device filters. 3D entries are dropped
        /// unless the projector reports 3D support. Entries in the Lamps category are kept only if
        /// the predicate for that projector's exact lamp count accepts them; the predicates are not
        /// cumulative, so each count uses its own set. Entries outside Lamps, including the lamp
        /// serial numbers under Information, pass whatever the lamp count.
        /// GetParameterInfo(Projector, ParameterFlags) repeats this logic and returns ParameterInfo
        /// values, so the two must change together.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // A new list per call, so callers own it.
            List<ProjectorCommand> list = new List<ProjectorCommand>();

            // Iterate the entire parameter table looking for matching flags

            foreach (var item in Parameters)
            {
                // Predicates are checked against the dictionary key, not the command inside
                // ParameterInfo, so Input3D is judged as 3D even though its info describes Input.
                ProjectorCommand parameter = item.Key;

                // Example with mask Read for a projector that isn't 3D and has two lamps: Serial
                // and DMDTemp pass. BoardID3D fails the 3D check. Lamp2Hours is in Lamps and
                // IsDualLampParameter accepts it, so it is kept, while Lamp3Hours is rejected.
                // Lamp4Serial is tagged Information, so it passes.
                if ((item.Value.Flags & flags) == flags)
                {
                    // Make sure we shouldn't exclude 3D parameters
                    
                    if (projector.Is3DProjector || (!Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
                    {
                        // Enumerate lamp parameters based on the lamp count
                        // First exclude lamp parameters that don't make sense for this projector

                        if (item.Value.Category == CommandCategory.Lamps)
                        {
                            // Only lamp counts 1, 2 and 4 have a branch, so any other count, such
                            // as 0 or 3, adds no Lamps-category entry at all. With a count of 2,
                            // Lamp1Status and Lamp2Status are left out because IsDualLampParameter
                            // does not list them.
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                                list.Add(item.Key);
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                                list.Add(item.Key);
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                                list.Add(item.Key);
                        }
                        else
                            list.Add(item.Key);
                    }
                }
            }

            // Empty when nothing matches; never null.
            return list;
        }

        /// <summary>
        /// Same filters as GetParameters(Projector, ParameterFlags), but it yields the
        /// ParameterInfo values, which carry labels, types and ranges rather than only keys.
        /// Entries that share an inner command produce separate items. For example, a 3D projector
        /// with a mask of Write gets three items that all describe Input (from the Input, Input2D
        /// and Input3D keys), with ranges 0–11, 0–8 and 0–11. A 2D projector gets only the
        /// Input2D one.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();

            // Iterate the entire parameter table looking for matching flags

            foreach (var item in Parameters)
            {
                // The 3D and lamp predicates take the key, so variants sharing an inner command
                // are judged by their own key.
                ProjectorCommand parameter = item.Key;

                // Same all-bits subset test as the other flag queries: a mask of zero lets every
                // entry reach the device filters.
                if ((item.Value.Flags & flags) == flags)
                {
                    // Make sure we shouldn't exclude 3D parameters
                    
                    if (projector.Is3DProjector || (!Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
                    {
                        // Enumerate lamp parameters based on the lamp count
                        // First exclude lamp parameters that don't make sense for this projector

                        if (item.Value.Category == CommandCategory.Lamps)
                        {
                            // Lamp handling matches the keyed overload exactly; a four-lamp unit
                            // gets only what IsQuadLampParameter accepts.
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                                list.Add(item.Value);
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                                list.Add(item.Value);
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                                list.Add(item.Value);
                        }
                        else
                            list.Add(item.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns the entries of one category as an array, with no device filtering. For example,
        /// asking for EdgeBlendBLUR yields eight entries: X1, X3, Y1 and Y3 run 0 to 100, and X2,
        /// X4, Y2 and Y4, the right-hand corners, run -100 to 0. A category with no entries gives
        /// an empty array.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            // Add all parameters to list that match the selected category

            foreach (var item in Parameters)
            {
                // Compares the entry's Category, so EdgeBlend also brings in the S-curve,
                // segmentation and array entries listed under the Blend heading.
                if (item.Value.Category == category)
                    parameters.Add(item.Value);
            }

            // Copies the list into a new array, so callers can't change this method's working
            // list.
            return parameters.ToArray();
        }

        /// <summary>
        /// Same switch and token lists as GetParameterValues. Both build new arrays and return null
        /// for commands not listed. Keep the two in step, and keep each list's length equal to the
        /// command's range width in the table; Dominance3D, for instance, spans 0–1 and has two
        /// tokens.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };

                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };

                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };

                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };

                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
            }
            // Null, not an empty array, for commands without a text list.
            return null;
        }

        /// <summary>
        /// Names the commands that the projector-aware queries drop for projectors without 3D
        /// support. It is a fixed list, not the Settings3D category. Every Settings3D entry is
        /// named here, and so are Input3D, BoardID3D and FirmwareVersion3D, which sit in other
        /// categories. Plain Input and Input2D are not named; the projector-aware queries skip
        /// the plain Input row themselves, so a 2D unit sees only the Input2D entry.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Excluding this key hides only the Input3D variant. The plain Input key, which
                // has the same 0–11 range, is not listed; the queries skip it themselves.
                case ProjectorCommand.Input3D:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                // BoardID3D and FirmwareVersion3D are tagged Information, yet they are still
                // removed for projectors without 3D support.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    return true;
            }
            // Any other command, including Invalid, counts as not 3D.
            return false;
        }

        /// <summary>
        /// Accepts Lamp1Status through Lamp1Hours inclusive, by their underlying enum values, plus
        /// Lamp1Starts and Lamp1Serial. The span depends on how ProjectorCommand's members are
        /// declared, so reordering or inserting members there changes which commands a one-lamp
        /// projector is shown. Lamp1Serial is tagged Information, so the device filters never
        /// consult this predicate for it.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Relational operators on an enum compare the underlying integers, so every member
            // declared between the two bounds is accepted.
            if ((parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp1Hours) ||
                parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Serial)
                return true;
            return false;
        }

        /// <summary>
        /// Explicit list for two-lamp units: the two-lamp mode, lamp power, and hours and strikes
        /// for lamps 1 and 2. No status, compensation or conditioning entry is included, so in the
        /// Lamps category a two-lamp projector receives exactly these six commands.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Lamp2Mode is the key whose info describes LampMode with the 0–3 range; Lamp4Mode's
            // 0–17 variant is left to the quad predicate.
            if (parameter == ProjectorCommand.Lamp2Mode ||
                parameter == ProjectorCommand.LampPower ||
                parameter == ProjectorCommand.Lamp1Hours || parameter == ProjectorCommand.Lamp2Hours ||
                parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp2Starts)
                return true;
            return false;
        }

        /// <summary>
        /// Two spans by underlying enum value, both inclusive: Lamp3Status through Lamp4Mode, and
        /// Lamp3Hours through Lamp4Starts. As with the single-lamp span, the result depends on
        /// declaration order in ProjectorCommand. Lamp1 and Lamp2 entries, LampPower and Lamp2Mode
        /// are accepted only if they are declared inside one of these spans.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Relational comparison on enum values; a member added between the bounds is picked up
            // automatically.
            if ((parameter >= ProjectorCommand.Lamp3Status && parameter <= ProjectorCommand.Lamp4Mode) ||
                (parameter >= ProjectorCommand.Lamp3Hours && parameter <= ProjectorCommand.Lamp4Starts))
                return true;
            return false;

        }

        /// <summary>
        /// Hard-coded set of commands that can only be read; it does not consult the table's flags.
        /// It names every entry whose flags are Read alone: DiscoveryStatus, the lamp status, hour,
        /// strike and serial entries, the temperatures, and the identity and version strings. A new
        /// read-only entry in the table needs adding here too. The write-only EdgeBlendReset and
        /// the Invalid key return false.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Hour and strike counters for all four lamps are listed whatever the projector's
                // lamp count; this method has no projector argument.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                // Version, board and identity strings from the Information category, including the
                // 3D ones.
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
                // The two temperatures are the Diagnostics category's only entries.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus is a string entry tagged None, next to ColorTemp, which is
                // writable and so not listed.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }
            // Every other command, including ones not in the table, is reported as not read-only.
            return false;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Public access to the table. The first read builds it with CreateParameterTable and
        /// stores it in the static field, and later reads return that same instance. Callers get
        /// the live dictionary, not a copy, so an entry added or changed through it is seen by
        /// every query method.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Null only before the first read; once set, the field is never rebuilt.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                // Same reference on every call after the first.
                return _parameters;
            }
        }

        #endregion
    }
}
