/*
 * Builds a single shared dictionary from each ProjectorCommand key to a ParameterInfo row and
 * answers every lookup from it. Each row holds a category, value type, label, optional numeric
 * range, optional third integer and access flags. The dictionary is created on the first read of
 * Parameters and reused for the rest of the process, so a row added in CreateParameterTable
 * appears in all queries at once. Per-unit queries apply three tests in order: the flag mask, then
 * removal of 3D-only keys on units that lack 3D, then a lamp-count check for rows in the Lamps
 * category. A separate switch supplies fixed text names for a few list-valued commands.
 */
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8003D {
    /// <summary>
    /// Every member is static and nothing reads instance state, so the class is used only through
    /// its type name.
    /// </summary>
    public sealed class ProjectorParameters {
        /// <summary>
        /// Cache for the table. It stays null until Parameters is first read, then holds the one
        /// dictionary every method shares. No code in this class sets it back to null, so once
        /// built it is never rebuilt.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary each time it runs, but only the Parameters getter calls it, and
        /// only while the cache is null. Rows use four ParameterInfo shapes: the key alone for
        /// Invalid; category, command, type, label and flags with no range, seen on strings, bools,
        /// counters and float arrays; the same with a minimum and maximum; and the same with a
        /// third integer after the range. That third integer lies inside its range in every row,
        /// for example 50 within 0 to 100 for PipVPosition, 100 within 60 to 100 for LampPower and
        /// 1000 within 50 to 5000 for HSize.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable() {
            // A collection initializer calls Add for each row, so a repeated key still compiles
            // but throws ArgumentException the first time the table is built. The key and the
            // command passed into ParameterInfo usually match but need not. Input2D and Input3D
            // are separate keys that both pass ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode
            // both pass LampMode, so code reading the command back from a row sees the shared one.
            // Input2D runs 0 to 8, while Input and Input3D run 0 to 11 and both use the Input3D
            // type.
            return new Dictionary<ProjectorCommand, ParameterInfo> {
                { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },
                { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },
                { ProjectorCommand.ColorTemp, new ParameterInfo( CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp),  "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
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
                { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) },
                { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples,
                    typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase,
                    typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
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

                { ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },


                { ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },
                { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) },
                { ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) },
                { ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },
                { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },
                { ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read) },
                { ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
                { ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) },
                { ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) },
                { ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read) },
                { ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) },
                { ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read) },
                { ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) },
                { ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) },
            };
        }

        /// <summary>
        /// Returns the cached dictionary itself, not a copy. An Add, Remove or replacement made by
        /// any caller is therefore seen by every later query in this class and by every other
        /// caller.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
            // There is no setter, so the table can change only through the dictionary's own
            // methods, never by assigning Parameters.
            get {
                // The null check alone decides whether to build. After the first assignment the
                // field stays set, so later reads skip CreateParameterTable and return the same
                // instance.
                if(_parameters == null)
                    _parameters = CreateParameterTable();
                // Every caller, including the query methods below, receives this same reference.
                return _parameters;
            }
        }

        /// <summary>
        /// Returns the fixed text names for commands chosen from a list, and null for every other
        /// command. That includes enum-typed rows such as Gamma or Gamut, which have a range in the
        /// table but no case here. Each case allocates a new array on every call, so a caller may
        /// change its copy freely. Every array holds exactly max minus min plus one names for its
        /// table row, and all these rows start at 0, so any value inside the row's range is a valid
        /// index.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter) {
            switch(parameter) {
                // Fourteen names for the TestPattern row's 0 to 13 range; index 5 is "smpte" and
                // index 13 is "convergence".
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five names for the Format3D row's 0 to 4 range, with "auto" at index 0 and "sbs"
                // at index 4.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                // Twenty-two names for the FormatterPattern row's 0 to 21 range. "native_white" is
                // at index 13, and the last index, 21, is "off".
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                // This case and the ones below return two names for rows whose range is 0 to 1, so
                // index 0 is the first name and index 1 the second; here "left" is 0.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                // SynchPolarity3D is one of the keys Is3DParameter hides on units without 3D; its
                // names are "pos" at index 0 and "neg" at index 1.
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };
                // "global" is index 0 and "modal" index 1 for the SizePosScope row. The other
                // SizePosition rows, HSize, VSize, VPosition, HPosition and SizePosAspectLock,
                // carry ModalSetting rather than GlobalSetting.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                // These names belong to the CompensationMode row only. The separate Compensation
                // row is a plain integer from 0 to 200 with third integer 100 and has no list.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                // The VerticalMode row's third integer is 0, which is index 0 here, "vertical".
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                // The WarpInput row's third integer is 0, which is index 0 here, "main".
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
                // Every command without a case, Invalid included, gets null rather than an empty
                // array, so callers must test for null before indexing.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the keys of every row in the given category, with no flag or unit filtering, so
        /// Input2D, Input3D and all lamp rows come back regardless of hardware. A category with no
        /// rows gives an empty list, never null. For CommandCategory.PIP the result is the six keys
        /// PipInput, PipMode, PipPosition, PipSize, PipVPosition and PipHPosition.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category) {
            // A new list is made on every call, so the caller owns it and changes to it leave the
            // table untouched.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            // Walks every row once per call and caches nothing between calls, so each call
            // reflects the dictionary's current contents.
            foreach(var kvp in Parameters) {
                // Matches on the row's stored category, not on the key name. For example,
                // CommandCategory.SizePosition yields VPosition and HPosition as well as
                // SizePosEnable, SizePosScope, SizePosAspectLock, HSize and VSize.
                if(kvp.Value.Category == category)
                    commands.Add(kvp.Key);
            }
            // An empty result means no row carries that category; it does not signal an error.
            return commands;
        }

        /// <summary>
        /// Returns every key whose row carries all requested flag bits, with no unit filtering. A
        /// row flagged only Read, such as Lamp1Hours, fails a request for Read | Write, because the
        /// AND leaves just Read, which differs from the mask.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags) {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            // Visits every row, Invalid included; the Invalid row's flags come from its
            // one-argument constructor, not from this table.
            foreach(var kvp in Parameters) {
                // Subset test: extra bits on a row are allowed, missing ones are not. A mask with
                // no bits set makes both sides zero for every row, so all keys, Invalid included,
                // are returned.
                if((kvp.Value.Flags & flags) == flags)
                    commands.Add(kvp.Key);
            }
            return commands;
        }

        /// <summary>
        /// Per-unit version of the flag query. A row must first carry every requested flag bit.
        /// Next, keys named by Is3DParameter, and the plain Input key, are dropped when the unit's
        /// Is3DProjector is false.
        /// Last, rows in the Lamps category are kept only when the predicate for the unit's
        /// LampCount accepts them, while rows in any other category pass. A null projector throws
        /// NullReferenceException at the first row that passes the flag test; nothing is thrown if
        /// no row passes.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags) {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            // Visits each row once, so the result follows dictionary enumeration order, not
            // category or lamp number.
            foreach(var kvp in Parameters) {
                // The key is held in a local so that the 3D test and the lamp predicates check the
                // key, not the row's stored command. For Input3D that key is Input3D, even though
                // its row was built with Input.
                ProjectorCommand command = kvp.Key;
                // Rows failing the subset test are skipped before the unit is consulted, so
                // Is3DProjector and LampCount are read only for rows that match.
                if((kvp.Value.Flags & flags) == flags) {
                    // The ten keys in Is3DParameter are removed, and so is the plain Input key,
                    // typed Input3D, so a unit without 3D receives only Input2D while Input and
                    // Input3D are skipped. On a 3D unit this step removes nothing.
                    if(!projector.Is3DProjector && (Is3DParameter(command) || command == ProjectorCommand.Input))
                        continue;
                    // Only rows whose category is Lamps reach the lamp-count branch. Moving a row
                    // into or out of that category changes whether lamp count decides its
                    // visibility; rows elsewhere, such as the lamp serial numbers under
                    // Information, bypass it.
                    if(kvp.Value.Category == CommandCategory.Lamps) {
                        // One predicate is consulted, chosen by LampCount. A count other than 1, 2
                        // or 4, such as 0 or 3, matches no branch, and every Lamps row is left
                        // out. With LampCount 2, Lamp2Hours passes IsDualLampParameter and is
                        // kept, while Lamp3Hours fails and is dropped. CompensationMode,
                        // Compensation and Conditioning appear in neither the single nor the dual
                        // list, so units with one or two lamps never receive them.
                        if(projector.LampCount == 1 && IsSingleLampParameter(command))
                            commands.Add(kvp.Key);
                        else if(projector.LampCount == 2 && IsDualLampParameter(command))
                            commands.Add(kvp.Key);
                        else if(projector.LampCount == 4 && IsQuadLampParameter(command))
                            commands.Add(kvp.Key);
                    }
                    else
                        commands.Add(kvp.Key);
                }
            }
            // Holds keys only; GetParameterInfo with the same arguments returns the matching rows
            // instead.
            return commands;
        }

        /// <summary>
        /// Applies the same three-stage filter as GetParameters(Projector, ParameterFlags) but
        /// collects ParameterInfo rows rather than keys, so the two methods must change together to
        /// keep returning matching sets. The Input2D and Input3D rows were built with
        /// ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode with LampMode. The command seen on a
        /// returned row is therefore the shared one, not the dictionary key.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags) {
            // A new list is made on every call, and the caller owns it.
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            foreach(var kvp in Parameters) {
                // The key is tested here too, so Input2D and Input3D are judged by their own keys
                // although both rows report Input.
                ProjectorCommand command = kvp.Key;
                // Uses the same flag subset test; a mask with no bits set lets every row through
                // to the unit checks.
                if((kvp.Value.Flags & flags) == flags) {
                    // Skips the ten 3D-only keys and the plain Input key on units whose
                    // Is3DProjector is false.
                    if(!projector.Is3DProjector && (Is3DParameter(command) || command == ProjectorCommand.Input))
                        continue;
                    // Uses the same lamp-count dispatch. With LampCount 4 the numeric spans in
                    // IsQuadLampParameter decide, and counts other than 1, 2 or 4 drop every Lamps
                    // row.
                    if(kvp.Value.Category == CommandCategory.Lamps) {
                        if(projector.LampCount == 1 && IsSingleLampParameter(command))
                            parameters.Add(kvp.Value);
                        else if(projector.LampCount == 2 && IsDualLampParameter(command))
                            parameters.Add(kvp.Value);
                        else if(projector.LampCount == 4 && IsQuadLampParameter(command))
                            parameters.Add(kvp.Value);
                    }
                    else
                        parameters.Add(kvp.Value);
                }
            }
            // Returns an empty list, never null, when nothing passes.
            return parameters;
        }

        /// <summary>
        /// Looks up rows by category and returns them as an array, with no flag or unit filtering.
        /// CommandCategory.EdgeBlendBLUR yields the eight corner rows: the first and third X and Y
        /// offsets run 0 to 100, and the second and fourth run -100 to 0.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category) {
            // Rows are collected in a list first because the match count is unknown until the walk
            // ends.
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            foreach(var kvp in Parameters) {
                // Matches the stored category, so Input2D and Input3D both appear for
                // CommandCategory.Input alongside Input and TestPattern.
                if(kvp.Value.Category == category)
                    parameters.Add(kvp.Value);
            }
            // ToArray copies the collected rows into a new array of exactly the matched length;
            // zero matches give an empty array.
            return parameters.ToArray();
        }

        /// <summary>
        /// Forwards straight to GetParameterValues, so both names return the same lists and the
        /// same null for commands without one.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command) {
            return GetParameterValues(command);
        }

        /// <summary>
        /// Names the keys treated as 3D-only, which the per-unit queries drop when Is3DProjector is
        /// false. The list covers all seven Settings3D rows, plus Input3D from Input and the 3D
        /// board ID and firmware version from Information. Category alone does not decide this, so
        /// a new 3D row is still shown on units without 3D until its key is added here.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter) {
            switch(parameter) {
                // With Input3D hidden, and Input dropped by the per-unit queries themselves,
                // units without 3D keep Input2D as their input-source row.
                case ProjectorCommand.Input3D:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                // These two Information rows describe 3D hardware and are hidden along with the
                // rest, even though their category is not Settings3D.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    return true;
            }
            // Any other key, Invalid included, counts as not 3D and is kept.
            return false;
        }

        /// <summary>
        /// Accepts the five keys a one-lamp unit gets from the Lamps filter: LampPower and lamp 1's
        /// hours, strikes, serial and status.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter) {
            // A plain equality chain, so the result does not depend on how ProjectorCommand
            // members are numbered, unlike IsQuadLampParameter.
            if(parameter == ProjectorCommand.LampPower || parameter == ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Serial ||
                parameter == ProjectorCommand.Lamp1Status)
                return true;
            // Every other key, the lamp 2 keys included, returns false.
            return false;
        }

        /// <summary>
        /// Accepts eight keys for units with LampCount 2: the Lamp2Mode row, LampPower, and hours,
        /// strikes and status for lamps 1 and 2. Lamp4Mode is absent, so a two-lamp unit gets the
        /// lamp mode row with the 0 to 3 range and never the one with 0 to 17.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter) {
            switch(parameter) {
                // Lamp2Mode is keyed separately, but its row reports LampMode, the same command as
                // the Lamp4Mode row.
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    return true;
            }
            // Lamp 3 and 4 keys, and every key not listed, return false.
            return false;
        }

        /// <summary>
        /// Decides quad-lamp rows by comparing underlying enum values, so the answer follows the
        /// numeric order of ProjectorCommand members rather than a list of names. A key passes if
        /// its value lies between Lamp4Mode and Lamp4Starts or between Lamp1Status and Lamp4Status.
        /// Any member numbered inside either span passes without being named here, and LampPower,
        /// CompensationMode, Compensation and Conditioning pass only if their values fall in one of
        /// them.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter) {
            // Both spans are inclusive at each end, and each is empty unless its first bound is
            // numbered at or below its second.
            if((ProjectorCommand.Lamp4Mode <= parameter && parameter <= ProjectorCommand.Lamp4Starts) ||
                (ProjectorCommand.Lamp1Status <= parameter && parameter <= ProjectorCommand.Lamp4Status))
                return true;
            // Keys outside both spans return false, whatever their category.
            return false;
        }

        /// <summary>
        /// Returns true for a fixed set of keys, independent of the table's flags, and no other
        /// method in this class calls it. Each listed key's row also carries only
        /// ParameterFlags.Read, so the two agree today. A new read-only row must be added both here
        /// and in the table for that to stay so.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter) {
            switch(parameter) {
                // Counters for all four lamps are listed whatever the unit's lamp count, since
                // this check takes no projector.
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
            // Any key not listed returns false, including EdgeBlendReset, whose row carries only
            // Write.
            return false;
        }
    }
}
