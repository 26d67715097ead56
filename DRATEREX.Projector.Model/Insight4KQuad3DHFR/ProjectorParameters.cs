/*
 * Holds one shared lookup table that maps each ProjectorCommand to a ParameterInfo. Each
 * ParameterInfo records the setting's category, CLR value type, display text, optional range and
 * default, and access flags. Every query method reads the table through the Parameters property,
 * which builds it on first use and then hands back the same dictionary. The filtering methods
 * combine up to three tests: all requested flag bits must be set, commands named by Is3DParameter
 * are dropped on projectors without 3D, and Lamps entries must appear in the allow list for the
 * projector's lamp count. Separate switch-based helpers supply the string tokens for some
 * enumerated settings and a fixed read-only list that does not consult the table.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    /// <summary>
    /// Has only static members over the shared table and keeps no per-instance state, so the GUI
    /// and command-line callers all see the same entries.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the first read of Parameters fills it. Nothing in this class assigns it
        /// again afterwards, so once built the same table serves every later query.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        /// <summary>
        /// Builds a new dictionary on each call, but only the Parameters getter calls it. Each
        /// entry gives the category, the command stored inside the ParameterInfo, the value type
        /// and the display text. It then gives an optional minimum and maximum, an optional
        /// default, and finally the flags. Strings, float and int arrays and most bools use the
        /// shortest overload with no range. For example, Brightness passes -50, 50, 0, so its range
        /// is -50 to 50 with default 0, and LampPower passes 86, 100, 100.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The key and the command passed into ParameterInfo usually match, with two
            // exceptions. Input2D and Input3D pass ProjectorCommand.Input, and Lamp2Mode and
            // Lamp4Mode pass ProjectorCommand.LampMode, so each group shares one command while the
            // filters treat the keys separately. A key listed twice makes the collection
            // initializer's Add throw ArgumentException, which would surface on the first read of
            // Parameters. Enum-typed entries use ranges that start at 0. For example,
            // FormatterPattern 0 to 21 covers 22 values.
            Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>
            {
                { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },

                // Discovery
                { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },
                { ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3,ParameterFlags.ReadWrite) },

                // System Config
                { ProjectorCommand.VideoSoftwareVersion, new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.Read) },
                { ProjectorCommand.VideoBoardId, new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.Read) },
                    
                { ProjectorCommand.Input,  new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviBoostEq,  new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Stream3GSDI,  new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },

                    { ProjectorCommand.CSCMatrix, new ParameterInfo(CommandCategory.Color, ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.RedDmd,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.BlueDmd,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.GreenDmd,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.RedGain,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlueGain,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.ReadWrite) },
                { ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.ReadWrite) },
                { ProjectorCommand.GreenGain,  new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.ReadWrite) },
                { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },

                { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ScalerEnabled, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ScalerCoordinates, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
                { ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
                { ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },

                { ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) },
                { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D Format", 0, 4, ParameterFlags.ReadWrite) },
                { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame Rate Multiplier", 0, 3, ParameterFlags.ReadWrite) },
                { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(int), "3D Dark Time", 0, 8000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D Sync Offset", -5000, 5000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SyncOutEnabled3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SyncOutPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SyncInEnabled3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SyncInPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SequenceSet3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SequenceSet3D, typeof(int), "Sequence Set", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },

                { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode),"Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode),"Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 86, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
                { ProjectorCommand.Lamp1Status,  new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Status,  new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Status,  new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Status,  new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read) },
                        
                { ProjectorCommand.TCGD1Data,  new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.TCGD2Data,  new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.MCGDData,  new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.TODSetting,  new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODSetting, typeof(int[]), "TOD Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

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
                { ProjectorCommand.SCurvePower,  new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Segmentation,  new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayHSet,  new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.ArrayVSet,  new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.EdgeBlendBLUTop,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopLeft,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUTopRight,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottom,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomLeft,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUBottomRight,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUUnBlended,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleLeft,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUMiddleRight,  new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.EdgeBlendBLUX1,  new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX2,  new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX3,  new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUX4,  new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY1,  new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY2,  new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY3,  new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBLUY4,  new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },



                { ProjectorCommand.EdgeBlendTop,  new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendBottom,  new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendLeft ,  new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.Power,  new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Shutter,  new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Freeze,  new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool),"Enable", ParameterFlags.ReadWrite) },
                { ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope),"Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool),"Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int),"H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                { ProjectorCommand.VSize,new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int),"V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting) },
                        
                { ProjectorCommand.BlankingCoordinates, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

                { ProjectorCommand.ControlIP,  new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlSubnet,  new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
                { ProjectorCommand.ControlDHCP,  new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP",  ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanIP,  new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP",  ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanSubnet,  new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet",  ParameterFlags.ReadWrite) },
                { ProjectorCommand.LanDHCP,  new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP",  ParameterFlags.ReadWrite) },

                { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) },
                { ProjectorCommand.InLetTemp,  new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },

                { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
                { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
                    
                { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },
                { ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) },
                { ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read) },
                { ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read) },
                { ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read) },
                { ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
                { ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) },
                { ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) },
                { ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read) },
                { ProjectorCommand.SoftwareVersion,  new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) },
                { ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read) },
                { ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) },
                { ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) },
                { ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) },

            };

            // The getter stores this mutable instance and returns the same object to every caller.
            // An entry added or removed through Parameters therefore changes every later query in
            // this class.
            return dictionary;
        }

        /// <summary>
        /// Returns a new array on each call, so a caller can change its copy without affecting
        /// later results. Commands without a case return null, including every int, bool and most
        /// enum settings. Callers must check for null before indexing. Nothing here checks these
        /// lists against the ranges in the table.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Matches on the exact command value. This switch has a case for Format3D and none for
            // SynchPolarity3D. Its other lists have the same tokens in the same order as those in
            // GetCommandValues.
            switch (parameter)
            {
                // Fourteen lowercase tokens, from the two grey bar patterns through four custom
                // slots to convergence.
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Twenty-two tokens, the same count as the 0 to 21 range the table gives
                // FormatterPattern. The last one, off, is at index 21.
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                // Five tokens, the same count as the 0 to 4 range the table gives Format3D; auto
                // is at index 0.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                // Two tokens, the same count as the 0 to 1 range of Dominance3D, with left at
                // index 0.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                // Both polarity commands get equal two-token lists, but each call builds its own
                // array, so the results are separate objects.
                case ProjectorCommand.SyncOutPolarity3D:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SyncInPolarity3D:
                    return new string[] { "pos", "neg" };

                // Two tokens, the same count as the 0 to 1 range of SizePosScope, with global at
                // index 0.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                // Two tokens for the 0 to 1 range of CompensationMode; auto is at index 0.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                // The table gives VerticalMode a default of 0, and index 0 in this list is
                // vertical, not normal.
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                // The table gives WarpInput a default of 0, and index 0 here is main.
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };

                // Null, not an empty array, is the signal that no token list exists for the
                // command.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Keeps the keys whose category equals the argument. No 3D or lamp filtering applies, so
        /// all three input aliases, Input, Input2D and Input3D, come back together for
        /// CommandCategory.Input.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A fresh list per call; a category with no entries yields an empty list rather than
            // null.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // Results follow the dictionary's enumeration order, which .NET does not document as
            // insertion order. Callers needing a fixed order should sort.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Category matching is exact equality. For example, WarpOverlay, WarpInput and
                // WarpFreeze are in WarpSlot rather than Warp, so
                // GetParameters(CommandCategory.Warp) leaves them out. SizePosEnable joins
                // VPosition and HPosition under SizePosition.
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Key);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Keeps the keys of entries that have every bit in the requested flags set; extra bits on
        /// an entry do not stop a match.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // This is a subset test, not an equality test. With ModalSetting alone, only
                // VPosition, HPosition, SizePosAspectLock, HSize and VSize pass. With Read |
                // Write, both EdgeBlendReset (Write only) and Lamp1Hours (Read only) fail. A zero
                // flags value makes (x & 0) == 0 true for every entry, so the whole table comes
                // back, including Invalid.
                if ((pair.Value.Flags & flags) == flags)
                {
                    parameters.Add(pair.Key);
                }
            }

            // An empty list when nothing matches; the method does not return null.
            return parameters;
        }

        // Use this for command line tools, where a 2D projector will not show 3D controls, or a projector with 1 lamp will not show lamp2 controls
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Reads Is3DProjector and LampCount from the projector for each entry that passes the
            // flag test, then returns only the keys.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand command = pair.Key;

                // The same subset test as GetParameters(ParameterFlags): every requested bit must
                // be present on the entry.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // Only commands listed in Is3DParameter are dropped on a projector without 3D.
                    // Input2D is not in that list and still passes, while Input3D, Format3D,
                    // Enable3D and the 3D board and firmware entries are removed.
                    if (projector.Is3DProjector || !Is3DParameter(command))
                    {
                        // The lamp allow lists apply only to entries in the Lamps category. The
                        // lamp serial numbers are in Information, so they take the else branch and
                        // pass for any lamp count.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // LampCount must be exactly 1, 2 or 4; any other value, such as 0 or
                            // 3, adds no Lamps entries. CompensationMode, Compensation and
                            // Conditioning are in none of the three lists, so they are left out
                            // for every lamp count.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                // For one lamp this admits LampPower, Lamp1Hours, Lamp1Starts
                                // and Lamp1Status.
                                parameters.Add(pair.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                // For two lamps this admits Lamp2Mode, LampPower and lamp 1 and 2
                                // hours, starts and status. Lamp4Mode fails here, so only one of
                                // the two LampMode aliases is offered.
                                parameters.Add(pair.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                // For four lamps this admits Lamp4Mode, LampPower and all four
                                // lamps' hours, starts and status, while Lamp2Mode fails.
                                parameters.Add(pair.Key);
                            }
                        }
                        else
                        {
                            // Every non-Lamps entry that passed the 3D check is added without
                            // further tests.
                            parameters.Add(pair.Key);
                        }
                    }
                }
            }

            return parameters;
        }

        // Use this for Bindings in the GUI to explain to the GUI control what type of parameter it is, and what the min and max values are so that it can be set correctly
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Applies exactly the same three tests as GetParameters(Projector, ParameterFlags) but
            // collects the ParameterInfo values. The two methods must change together or the GUI
            // and the command-line tools will offer different settings.
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand command = pair.Key;

                // Subset flag test: all requested bits must be set on the entry.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // A non-3D projector loses only the commands named by Is3DParameter.
                    if (projector.Is3DProjector || !Is3DParameter(command))
                    {
                        // Lamp-count filtering applies only to Lamps entries, so Information
                        // entries like the lamp serials are never filtered by count.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // Counts other than 1, 2 and 4 add no Lamps infos at all.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                // One lamp gives the infos for LampPower, Lamp1Hours,
                                // Lamp1Starts and Lamp1Status.
                                parameters.Add(pair.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                // Two lamps include the Lamp2Mode info, whose range is 0 to 3.
                                parameters.Add(pair.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                // Four lamps include the Lamp4Mode info, whose range is 0 to 17.
                                // Both mode infos were built with ProjectorCommand.LampMode.
                                parameters.Add(pair.Value);
                            }
                        }
                        else
                        {
                            // On a 2D projector this still adds the Input and Input2D infos. Both
                            // were built with ProjectorCommand.Input, but Input's range is 0 to 8
                            // and Input2D's is 0 to 6.
                            parameters.Add(pair.Value);
                        }
                    }
                }
            }

            // An empty list, not null, when nothing survives the filters.
            return parameters;
        }

        // Use this to get info to define the tab control for the GUI
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Uses the same exact category match as GetParameters(CommandCategory) with no 3D or
            // lamp filtering. A tab built from Lamps therefore lists Lamp2Mode and Lamp4Mode
            // together with every lamp's counters and status.
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Equality on category only; the flags play no part here.
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Value);
                }
            }

            // ToArray copies the matches into a new array, which is empty when the category has no
            // entries.
            return parameters.ToArray();
        }

        /// <summary>
        /// Returns a new array per call, or null for commands without a case. Unlike
        /// GetParameterValues, it has no Format3D case, so GetCommandValues(Format3D) returns null.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                // The same fourteen tokens, in the same order, as the TestPattern list in
                // GetParameterValues.
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // The same twenty-two tokens as in GetParameterValues, ending with off at index
                // 21.
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                // The three stacked labels share one return. SynchPolarity3D has no entry in the
                // table, so only callers that hold that command directly reach this list through
                // it.
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                    return new string[] { "pos", "neg" };
                // The remaining cases repeat GetParameterValues token for token.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
                // Null tells the caller there is no token list for this command.
                default:
                    return null;
            }
        }

        /// <summary>
        /// A fixed list, separate from the table's categories. It covers the Settings3D entries,
        /// Format3D among them. It also includes the Information entries BoardID3D and
        /// FirmwareVersion3D, and the Input3D alias. These are exactly the commands the
        /// projector-aware filters drop when Is3DProjector is false.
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
                // SynchPolarity3D has no table key, so this case never affects the filters, which
                // only test table keys.
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutEnabled3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInEnabled3D:
                case ProjectorCommand.SyncInPolarity3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                // SequenceSet3D is listed here, so a 2D projector does not get the Sequence Set
                // entry.
                case ProjectorCommand.SequenceSet3D:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The filters call this only for Lamps entries. Lamp1Serial is an Information entry, so
        /// its case here does not change their results.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // LampPower is in all three lamp lists, so it is offered for one, two and four
                // lamps.
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Has no Lamp3 or Lamp4 commands and includes Lamp2Mode, the two-lamp alias of the
        /// LampMode command.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp2Mode is here and Lamp4Mode is not, so each lamp count gets only the mode
                // entry whose range fits it.
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Covers every per-lamp counter and status for lamps 1 to 4, plus the four-lamp mode
        /// alias.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp4Mode, with its 0 to 17 range, is the only mode entry a four-lamp projector
                // receives.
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
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A fixed list that does not read the table's flags. Changing an entry's flags in the
        /// table does not change this result, so the list has to be updated by hand. Write-only
        /// EdgeBlendReset returns false.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Lamp hours and strike counts for all four lamps, whatever the projector's lamp
                // count.
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:

                // Version, board, model and serial identifiers, including the 3D board and
                // firmware entries and all four lamp serials.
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

                // Temperatures and per-lamp status.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:

                // DiscoveryStatus is the only entry from the Discovery group in this list;
                // ColorTemp, which is also in that group, returns false.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every query method reads the table through this property.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built only when the field is still null; later reads skip
                // construction and return the same table.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }

                // Returns the cached mutable dictionary itself, so every caller shares one table.
                return _parameters;
            }
        }
    }
}
