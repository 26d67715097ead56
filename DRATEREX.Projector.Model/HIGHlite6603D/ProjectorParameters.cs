/*
 * Keeps one shared table that maps each projector command to a ParameterInfo, along with static
 * queries over that table. Every query reads the table through the Parameters property. That
 * property builds the table on first use and then returns the same dictionary, so no setup call is
 * needed. The filtering queries walk the table and keep entries by category or by a set of
 * required flags. For a given Projector they also filter by 3D support and lamp count, using the
 * Is3DParameter and lamp-count switches on the key. Other switches give the allowed text values of
 * nine commands and say which commands are read-only, without reading the table.
 */
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
    /// <summary>
    /// Available projector parameters
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Parameter table
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Gets a list of available parameters
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // The table is static, so all callers in the process share it and it is not tied to
            // any Projector instance. Per-projector filtering happens only in the projector-aware
            // query methods.
            get
            {
                // The table is built only on the first read, while the backing field is still
                // null; later reads skip CreateParameterTable and reuse the stored instance. The
                // filter methods enumerate Parameters, so calling any of them also triggers this
                // first build.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                // The cached dictionary itself is returned, not a copy. A caller that adds,
                // removes or replaces entries changes what every query method sees from then on.
                return _parameters;
            }
        }

        /// <summary>
        /// Parameter table
        /// </summary>
        /// <returns></returns>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Each entry passes category, command, value type and label. It may then pass a
            // minimum and maximum, and sometimes a third number inside that range, before the
            // access flags. The key and the command argument match, except that Input, Input2D and
            // Input3D all pass ProjectorCommand.Input, and Lamp2Mode and Lamp4Mode both pass
            // ProjectorCommand.LampMode. Those variants differ in enum type and range (Input2D
            // allows 0 to 8, Input3D 0 to 11), so callers choose one by key. The initializer calls
            // Add, so a duplicate key throws ArgumentException when the table is first built.
            return new Dictionary<ProjectorCommand, ParameterInfo>
            {
                { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },

                { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },
                { ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },

                // Input
                { ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Image
                { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
                { ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },

                // Geometry
                { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Processing
                { ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },

                // 3D settings
                { ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) },
                { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // PIP
                { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // VGA setup
                { ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },

                // Lamp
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
                { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Color Max
                { ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Warp
                { ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                { ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Edgeblend & blanking
                { ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },
                { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Status
                { ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Edge blend
                { ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },


                { ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) },
                { ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
                { ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
                { ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },

                { ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Network
                { ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) },

                // Diagnostics
                { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) },
                { ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },

                // Setup
                { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
                { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },

                // Information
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

        #region Custom parameters

        /// <summary>
        /// Gets a list of available parameter values
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Only the nine commands below get a list. Every other command returns null, including
            // enumerated ones that have ranges in the table, such as Gamma, Input or Orientation,
            // so callers must test for null. Each call builds a new array, so a caller may change
            // the one it gets without affecting later calls.
            switch (parameter)
            {
                // There are 14 names, and 14 is the number of values in the 0 to 13 range of the
                // TestPattern table entry. Adding or removing a pattern means changing this list,
                // that range and the matching list in GetCommandValues together, or the counts
                // stop matching.
                case ProjectorCommand.TestPattern: return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five names, one for each value in the 0 to 4 range of the Format3D entry.
                case ProjectorCommand.Format3D: return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                // 22 names, one for each value in the 0 to 21 range of the FormatterPattern entry.
                // The last name, "off", takes the highest value in that range.
                case ProjectorCommand.FormatterPattern: return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                // This list and the five two-name lists below each match a table range of 0 to 1,
                // so each has exactly two names.
                case ProjectorCommand.Dominance3D: return new string[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D: return new string[] { "pos", "neg" };
                // SizePosScope chooses between two scopes. The size and position entries built
                // with ParameterFlags.ModalSetting (VPosition, HPosition, SizePosAspectLock,
                // HSize, VSize) are the only modal entries in the table.
                case ProjectorCommand.SizePosScope: return new string[] { "global", "modal" };
                // These names belong to the CompensationMode entry, not to the Compensation entry.
                // Compensation shares the label "Compensation" but is an int from 0 to 200 with a
                // third number of 100, so it has no name list here.
                case ProjectorCommand.CompensationMode: return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode: return new string[] { "vertical", "normal" };
                // WarpInput is the only listed command whose table entry also passes a third
                // number, 0, after its 0 to 1 range.
                case ProjectorCommand.WarpInput: return new string[] { "main", "sub" };
            }
            // The fall-through for every command without a text list; callers get null here, never
            // an empty array.
            return null;
        }

        /// <summary>
        /// Gets a list of parameters within the specified category
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is built on each call, so callers may sort or change it freely; it holds
            // keys, not ParameterInfo objects.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // This overload applies no 3D or lamp-count filtering: asking for Lamps returns all
            // four Lamp Status, Hours and Starts keys whatever projector is in use.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                // The match is exact, with no grouping of related categories. EdgeBlend,
                // EdgeBlendBLU, EdgeBlendBLUR and EdgeBlendWidth are distinct categories, as are
                // Warp and WarpSlot. Asking for EdgeBlend therefore returns only
                // EdgeBlendBlending, EdgeBlendReset, SCurvePower, Segmentation and the four Array
                // entries.
                if (parameter.Value.Category == category)
                    parameters.Add(parameter.Key);
            }
            // When no entry has the category, the result is an empty list, never null.
            return parameters;
        }

        /// <summary>
        /// Gets a list of parameters with the specified flags
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flags-only filtering: no projector is involved, so 3D-only and lamp-specific keys
            // are all included when their flags match.
            List<ProjectorCommand> results = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                // Every requested bit must be present, and extra bits on the entry are ignored.
                // Asking for Read|Write|GlobalSetting keeps Gamma, which was built with exactly
                // those bits. It drops DiscoveryStatus, which has only Read. Asking for Read alone
                // keeps both. Passing no bits makes the test 0 == 0 for every entry, so the whole
                // table comes back, including the Invalid key.
                if ((parameter.Value.Flags & flags) == flags)
                    results.Add(parameter.Key);
            }
            // Keys are returned, so the Input2D and Input3D keys appear as themselves even though
            // their ParameterInfo reports ProjectorCommand.Input.
            return results;
        }

        /// <summary>
        /// Gets a list of parameters with the specified flags
        /// </summary>
        /// <param name="projector"></param>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // This uses the same filter as GetParameterInfo(Projector, ParameterFlags) but
            // collects keys instead of ParameterInfo values. A change to the 3D or lamp rules must
            // be made in both methods to keep them in step.
            List<ProjectorCommand> results = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The key, not the command stored in ParameterInfo, is passed to Is3DParameter and
                // the lamp switches. So the Input3D key is hidden on a non-3D projector, and so is
                // the Input key, whose value type is Input3D.
                ProjectorCommand parameter = pair.Key;
                // The flag test runs first and skips the entry before the projector is touched. A
                // null projector therefore throws only once some entry passes the flags.
                if ((pair.Value.Flags & flags) != flags)
                    continue;

                // project support
                if (!projector.Is3DProjector && (Is3DParameter(parameter) || parameter == ProjectorCommand.Input))
                    continue;

                // lamp options
                if (pair.Value.Category == CommandCategory.Lamps)
                {
                    // Lamps entries are kept only when LampCount is exactly 1, 2 or 4 and the
                    // matching switch names the key; any other count adds no Lamps entries. With
                    // LampCount 2, Lamp2Mode, LampPower and the Hours and Starts of lamps 1 and 2
                    // are kept, while Lamp4Mode and Lamp3Hours are dropped. CompensationMode,
                    // Compensation and Conditioning are named by none of the three switches, so
                    // they are never added here.
                    if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                        results.Add(pair.Key);
                    else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                        results.Add(pair.Key);
                    else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                        results.Add(pair.Key);
                }
                else
                    results.Add(pair.Key);
            }
            // The order is the dictionary's enumeration order. Empty if nothing passes, never
            // null.
            return results;
        }

        /// <summary>
        /// Gets a list of parameters with the specified flags
        /// </summary>
        /// <param name="projector"></param>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // The same filter as the key-returning overload, but ParameterInfo objects are
            // collected. Several results can report the same command. On a 3D projector, asking
            // for Read|Write|GlobalSetting returns the Input, Input2D and Input3D entries, all
            // reporting ProjectorCommand.Input.
            List<ParameterInfo> results = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The key, not ParameterInfo's command, drives the 3D and lamp tests below, as in
                // the other overload.
                ProjectorCommand parameter = pair.Key;
                // EdgeBlendReset is built with Write alone, so any request that includes Read
                // leaves it out. Requesting Write alone keeps it, together with every read-write
                // entry.
                if ((pair.Value.Flags & flags) != flags)
                    continue;

                // project support
                if (!projector.Is3DProjector && (Is3DParameter(parameter) || parameter == ProjectorCommand.Input))
                    continue;

                // lamp options
                if (pair.Value.Category == CommandCategory.Lamps)
                {
                    // The lamp rule matches the key-returning overload. With LampCount 4, the
                    // result gets Lamp4Mode (range 0 to 17), LampPower, and the Hours and Starts
                    // of all four lamps, but never Lamp2Mode (range 0 to 3). The lamp serial
                    // numbers are in the Information category, so this branch does not apply to
                    // them and they pass on every lamp count.
                    if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                        results.Add(pair.Value);
                    else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                        results.Add(pair.Value);
                    else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                        results.Add(pair.Value);
                }
                else
                    results.Add(pair.Value);
            }
            // Each call returns a new list that holds the shared ParameterInfo instances from the
            // table. Changing one of those instances changes the table.
            return results;
        }

        /// <summary>
        /// Gets a list of parameters within the specified category
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // The same category filter as GetParameters(CommandCategory), but returning
            // ParameterInfo values as an array instead of keys as a list.
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                // The match is exact. For SizePosition this yields VPosition, HPosition,
                // SizePosEnable, SizePosScope, SizePosAspectLock, HSize and VSize, which is every
                // modal entry plus the enable and scope switches.
                if (parameter.Value.Category == category)
                    parameters.Add(parameter.Value);
            }
            // ToArray copies the list, so an empty category gives a zero-length array, not null.
            return parameters.ToArray();
        }

        /// <summary>
        /// Gets a list of available command parameter values
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Returns the same lists as GetParameterValues for the same nine commands, built from
            // separate literals. A change to one list must be repeated in the other, or the two
            // methods will return different values for one command.
            switch (command)
            {
                // 14 names, one for each value in the 0 to 13 range of the TestPattern entry, as
                // in GetParameterValues.
                case ProjectorCommand.TestPattern: return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Five names for the 0 to 4 range of Format3D.
                case ProjectorCommand.Format3D: return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                // 22 names for the 0 to 21 range of FormatterPattern.
                case ProjectorCommand.FormatterPattern: return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                // Two names for the 0 to 1 range of Dominance3D; the lists below also cover 0 to 1
                // ranges.
                case ProjectorCommand.Dominance3D: return new string[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D: return new string[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope: return new string[] { "global", "modal" };
                case ProjectorCommand.CompensationMode: return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode: return new string[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput: return new string[] { "main", "sub" };

            }
            // Null for every command not listed above; callers must check for it.
            return null;
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// Is this a 3D-only parameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Both projector-aware filters call this with the dictionary key to hide entries on
            // projectors whose Is3DProjector is false. The answer comes from this switch, not from
            // a category. So it covers the Settings3D entries, the Input3D key, and the
            // Information entries BoardID3D and FirmwareVersion3D.
            switch (parameter)
            {
                // Only the Input3D key is 3D-only. The Input and Input2D keys are not listed; the
                // projector-aware filters skip the Input key, typed Input3D, themselves.
                case ProjectorCommand.Input3D:
                // Every key in the Settings3D category appears in this list, so none of those
                // settings reaches the projector-aware results on a non-3D projector.
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                // BoardID3D and FirmwareVersion3D sit in the Information category but are listed
                // here, so a non-3D projector's information results leave them out.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    // True for the ten keys above. A new 3D-only key must be added here, or non-3D
                    // projectors will be offered it.
                    return true;
                default:
                    // Every other key, including ones missing from the table, counts as not
                    // 3D-only.
                    return false;
            }
        }

        /// <summary>
        /// Is this a parameter that is only valid on single lamp projectors
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Consulted only for Lamps category entries when LampCount is exactly 1. Lamp1Serial
            // is listed, but its table entry is in the Information category, so the filters never
            // send it here and it passes on every lamp count.
            switch (parameter)
            {
                // LampPower appears in all three lamp switches, so it is offered for 1, 2 and 4
                // lamps alike.
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    // True for five keys, so on a single-lamp projector the Lamps results hold at
                    // most LampPower, Lamp1Hours, Lamp1Starts and Lamp1Status. No lamp-mode entry
                    // is offered there.
                    return true;
                default:
                    // Every other key is false, including Lamp2Mode and the Hours and Starts of
                    // lamps 2 to 4.
                    return false;
            }
        }

        /// <summary>
        /// Is this a parameter that is only valid on dual-lamp projectors
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Consulted for Lamps entries when LampCount is exactly 2. The keys cover lamps 1 and
            // 2 only, plus Lamp2Mode, whose table entry reports ProjectorCommand.LampMode with a 0
            // to 3 range.
            switch (parameter)
            {
                // Lamp2Mode is the only lamp-mode key here, so with two lamps exactly one entry
                // for the LampMode command survives the filter.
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
                    // True for the ten keys above; Lamp3 and Lamp4 keys and Lamp4Mode return
                    // false.
                    return true;
                default:
                    // Every other key is false, which drops Lamp4Mode and the compensation entries
                    // for dual-lamp projectors.
                    return false;
            }
        }

        /// <summary>
        /// Is this a parameter that is only valid on quad-lamp projectors
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Consulted for Lamps entries when LampCount is exactly 4. This is the widest lamp
            // switch: it names Hours, Starts and Serial for all four lamps, plus Lamp4Mode and
            // LampPower.
            switch (parameter)
            {
                // Lamp4Mode also reports ProjectorCommand.LampMode, but with a 0 to 17 range.
                // Keying by lamp count makes the filters offer only one LampMode variant per
                // projector.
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
                    // True for the eighteen keys above. Lamp2Mode is not among them, so the
                    // dual-lamp mode variant is not offered with four lamps.
                    return true;
                default:
                    // Every other key, including the compensation entries, is false.
                    return false;
            }
        }

        /// <summary>
        /// Returns whether the parameter is read-only or not
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // The answer comes from this switch alone, not from the Flags in the table. Its keys
            // are exactly the table entries built with ParameterFlags.Read alone. A new read-only
            // entry must be added both here and in the table to keep the two answers in step.
            switch (parameter)
            {
                // Lamp hours and start counts for all four lamps are listed whatever the
                // projector's lamp count. Lamp count matters only in the filters, not here.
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
                // The two temperature readings from the Diagnostics category are read-only, while
                // the Network entries in the same table remain read-write.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // DiscoveryStatus, built with Read alone, is the one entry outside the named
                // categories in this list.
                case ProjectorCommand.DiscoveryStatus:
                    // True for the 29 keys listed above.
                    return true;
                default:
                    // False for every other key, including EdgeBlendReset, which is built with
                    // Write alone, and any command not in the table.
                    return false;
            }
        }

        #endregion
    }
}
