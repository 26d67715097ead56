/*
 * Keeps one lazily built lookup table, shared by the whole process, that maps each
 * ProjectorCommand to a ParameterInfo holding its group, value type, label, numeric range and
 * access flags. Parameters is the only way in: its first read calls CreateParameterTable and
 * stores the result, and every later read returns that same dictionary. The query and filter
 * methods in the other part of this partial class all enumerate Parameters, so an entry added or
 * changed here is exactly what they report. Nothing in this class adds or removes entries once the
 * table is built.
 */
#region Dependencies

using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    /// <summary>
    /// All configurable parameters of the projector
    /// </summary>
    public sealed partial class ProjectorParameters
    {
        #region Properties

        /// <summary>
        /// Cache behind Parameters: it stays null until the first build completes, and this class
        /// never clears it, so CreateParameterTable is not called again after one successful build.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Public view of the table. Callers index it by command; for example,
        /// Parameters[ProjectorCommand.Gamma] gives the Image-group entry with range 0 to 6. Every
        /// read hands back the same dictionary instance, so an entry added or replaced through it
        /// is seen by all later readers, including the GetParameters and GetParameterInfo filters.
        /// Indexing a command that has no key, such as ProjectorCommand.LampMode, throws
        /// KeyNotFoundException as Dictionary does; TryGetValue or ContainsKey avoids that.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // The getter does all the work; with no setter, code outside this class cannot swap
            // the table for another instance, only edit the one it gets.
            get
            {
                // Build on first use. If CreateParameterTable throws, for example because a key
                // was listed twice, the assignment never happens, the field stays null, and the
                // next read tries the whole build again.
                if (ProjectorParameters._parameters == null)
                    ProjectorParameters._parameters = ProjectorParameters.CreateParameterTable();

                // From here on the cached instance is returned unchanged; entries keep the values
                // given at construction unless a caller edits the dictionary.
                return ProjectorParameters._parameters;
            }
        }

        /// <summary>
        /// Makes a new dictionary on each call and keeps no reference to it; Parameters is its only
        /// caller here and holds on to the result. A key is what callers look up, while the second
        /// ParameterInfo argument is the command stored in the entry. They normally match, but the
        /// Input2D and Input3D entries are built with ProjectorCommand.Input, like the Input entry,
        /// and the Lamp2Mode and Lamp4Mode entries with ProjectorCommand.LampMode, which has no key
        /// of its own. The group comes from the first argument, not the heading above an entry:
        /// WarpOverlay, WarpInput and WarpFreeze use WarpSlot, not Warp.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Collection-initializer syntax calls Add for each pair, so a key listed twice throws
            // ArgumentException and no table is built. After the label, an entry gives flags alone
            // (many text, Boolean and Single[] entries and the counters), a min and max, or a min,
            // max and one more value inside that range, such as LampPower 60, 100, 100,
            // PipVPosition 0, 100, 50 or HSize 50, 5000, 1000. Most ranges start at 0;
            // FrameMultiplier3D runs 1 to 3 and EdgeBlendReset 1 to 7. The BLUR entries alternate:
            // X1, X3, Y1 and Y3 run 0 to 100, while X2, X4, Y2 and Y4 run -100 to 0.
            return new Dictionary<ProjectorCommand, ParameterInfo>()
            {
                //special projector commands
                { ProjectorCommand.Invalid, new ParameterInfo( ProjectorCommand.Invalid ) },
                { ProjectorCommand.DiscoveryStatus, new ParameterInfo( CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof( string ), "Discovery", ParameterFlags.Read ) },

                { ProjectorCommand.ColorTemp, new ParameterInfo( CommandCategory.None, ProjectorCommand.ColorTemp, typeof( ColorTemp ), "Colour temperature", 0, 3, ParameterFlags.ReadWrite ) },
                
                //input commands
                { ProjectorCommand.Input, new ParameterInfo( CommandCategory.Input, ProjectorCommand.Input, typeof( Input2D ), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write |ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Input2D, new ParameterInfo( CommandCategory.Input, ProjectorCommand.Input, typeof( Input2D ), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write |ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Input3D, new ParameterInfo( CommandCategory.Input, ProjectorCommand.Input, typeof( Input3D ), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write |ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.TestPattern, new ParameterInfo( CommandCategory.Input, ProjectorCommand.TestPattern, typeof( TestPattern ), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write |ParameterFlags.GlobalSetting ) },

                { ProjectorCommand.ComponentColorSpace, new ParameterInfo( CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof( ComponentColorSpace ), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.ComponentSyncType, new ParameterInfo( CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof( ComponentSyncType ), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.DviBoostEq, new ParameterInfo( CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof( Boolean ), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.DviPort, new ParameterInfo( CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof( DviPort ), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.DigitalColorSpace, new ParameterInfo( CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof( DigitalColorSpace ), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.DigitalRange, new ParameterInfo( CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof( DigitalRange ), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Stream3GSDI, new ParameterInfo( CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof( Stream3GSDI ), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //image commands
                { ProjectorCommand.Brightness, new ParameterInfo( CommandCategory.Image, ProjectorCommand.Brightness, typeof( Int32 ), "Brightness", -50, 50, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Contrast, new ParameterInfo( CommandCategory.Image, ProjectorCommand.Contrast, typeof( Int32 ), "Contrast", -50, 50, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Saturation, new ParameterInfo( CommandCategory.Image, ProjectorCommand.Saturation, typeof( Int32 ), "Saturation", -50, 50, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Hue, new ParameterInfo( CommandCategory.Image, ProjectorCommand.Hue, typeof( Int32 ), "Hue", -50, 50, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.BlackLevelOffset, new ParameterInfo( CommandCategory.Image , ProjectorCommand.BlackLevelOffset, typeof( BlackLevelOffset ), "Black level offset", 0, 1, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Gamma, new ParameterInfo( CommandCategory.Image, ProjectorCommand.Gamma, typeof( Gamma ), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                
				//color commands
				{ ProjectorCommand.Gamut, new ParameterInfo( CommandCategory.Color, ProjectorCommand.Gamut, typeof( Gamut ), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				
				{ ProjectorCommand.RedDmd, new ParameterInfo( CommandCategory.Color, ProjectorCommand.RedDmd, typeof( Boolean ), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.RedGain, new ParameterInfo( CommandCategory.Color, ProjectorCommand.RedGain, typeof( Int32 ), "Red gain", -50, 50, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.RedLift, new ParameterInfo( CommandCategory.Color, ProjectorCommand.RedLift, typeof( Int32 ), "Red lift", -50, 50, ParameterFlags.ReadWrite ) },

				{ ProjectorCommand.BlueDmd, new ParameterInfo( CommandCategory.Color, ProjectorCommand.BlueDmd, typeof( Boolean ), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.BlueGain, new ParameterInfo( CommandCategory.Color, ProjectorCommand.BlueGain, typeof( Int32 ), "Blue gain", -50, 50, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.BlueLift, new ParameterInfo( CommandCategory.Color, ProjectorCommand.BlueLift, typeof( Int32 ), "Blue lift", -50, 50, ParameterFlags.ReadWrite ) },

				{ ProjectorCommand.GreenDmd, new ParameterInfo( CommandCategory.Color, ProjectorCommand.GreenDmd, typeof( Boolean ), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.GreenGain, new ParameterInfo( CommandCategory.Color, ProjectorCommand.GreenGain, typeof( Int32 ), "Green gain", -50, 50, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.GreenLift, new ParameterInfo( CommandCategory.Color, ProjectorCommand.GreenLift, typeof( Int32 ), "Green lift", -50, 50, ParameterFlags.ReadWrite ) },

                //size and position commands
                { ProjectorCommand.VPosition, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof( Int32 ), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting ) },
                { ProjectorCommand.HPosition, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof( Int32 ), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting ) },

                //geometry commands
                { ProjectorCommand.AspectRatio, new ParameterInfo( CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof( AspectRatio ), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Overscan, new ParameterInfo( CommandCategory.Geometry, ProjectorCommand.Overscan, typeof( Overscan ), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.PinBarrel, new ParameterInfo( CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof( Int32 ), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //video filter commands
                { ProjectorCommand.Detail, new ParameterInfo( CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof( Int32 ), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Sharpness, new ParameterInfo( CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof( Int32 ), "Sharpness", -50, 50, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.LumaSharpness, new ParameterInfo( CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof( LumaSharpness ), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.ChromaSharpness, new ParameterInfo( CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof( ChromaSharpness ), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.MosquitoNR, new ParameterInfo( CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof( MosquitoNR ), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.CCSEnabled, new ParameterInfo( CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof( Boolean ), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.RecursiveNR, new ParameterInfo( CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof( RecursiveNR ), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite ) },

                //3D commands
                { ProjectorCommand.Enable3D, new ParameterInfo( CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof( Boolean ), "Enables 3D", ParameterFlags.ReadWrite) },
                { ProjectorCommand.Format3D, new ParameterInfo( CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof( Format3D ), "3D format", 0, 4, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.FrameMultiplier3D, new ParameterInfo( CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof( FrameMultiplier3D ), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.DarkTime3D, new ParameterInfo( CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof( DarkTime3D ), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Dominance3D, new ParameterInfo( CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof( Dominance3D ), "3D Dominance", 0, 1, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.SynchOffset3D, new ParameterInfo( CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof( Int32 ), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.SynchPolarity3D, new ParameterInfo( CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof( SynchPolarity3D ), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                
                //picture in picture commands
                { ProjectorCommand.PipInput, new ParameterInfo( CommandCategory.PIP, ProjectorCommand.PipInput, typeof( PipInput ), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.PipMode, new ParameterInfo( CommandCategory.PIP, ProjectorCommand.PipMode, typeof( PipMode ), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.PipPosition, new ParameterInfo( CommandCategory.PIP, ProjectorCommand.PipPosition, typeof( PipPosition ), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.PipSize, new ParameterInfo( CommandCategory.PIP, ProjectorCommand.PipSize, typeof( PipSize ), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.PipVPosition, new ParameterInfo( CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof( Int32 ), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.PipHPosition, new ParameterInfo( CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof( Int32 ), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //VGA setup commands
                { ProjectorCommand.VGASamples, new ParameterInfo( CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof( Int32 ), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.VGAPhase, new ParameterInfo( CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof( Int32 ), "VGA Phase", -15, 15, ParameterFlags.ReadWrite ) },
                
                //lamp status commands
                { ProjectorCommand.Lamp1Status, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof( LampStage ), "Lamp 1 Status", 0, 19, ParameterFlags.Read ) },
                { ProjectorCommand.Lamp2Status, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof( LampStage ), "Lamp 2 Status", 0, 19, ParameterFlags.Read ) },
                { ProjectorCommand.Lamp3Status, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof( LampStage ), "Lamp 3 Status", 0, 19, ParameterFlags.Read ) },
                { ProjectorCommand.Lamp4Status, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof( LampStage ), "Lamp 4 Status", 0, 19, ParameterFlags.Read ) },
                { ProjectorCommand.CompensationMode, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof( CompensationMode ), "Compensation", 0, 1, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Compensation, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Compensation, typeof( Int32 ), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Conditioning, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof( Boolean ), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.Lamp1Hours, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof( Int32 ), "Lamp1 hours", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp1Starts, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof( Int32 ), "Lamp1 strikes", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp2Hours, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof( Int32 ), "Lamp2 hours", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp2Starts, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof( Int32 ), "Lamp2 strikes", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp3Hours, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof( Int32 ), "Lamp3 hours", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp3Starts, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof( Int32 ), "Lamp3 strikes", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp4Hours, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof( Int32 ), "Lamp4 hours", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp4Starts, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof( Int32 ), "Lamp4 strikes", ParameterFlags.Read ) },

                { ProjectorCommand.Lamp2Mode, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.LampMode, typeof( Lamp2Mode ), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Lamp4Mode, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.LampMode, typeof( Lamp4Mode ), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.LampPower, new ParameterInfo( CommandCategory.Lamps, ProjectorCommand.LampPower, typeof( Int32 ), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

				//color max properties
				{ ProjectorCommand.TCGD1Data, new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof( Single[] ), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.TCGD2Data, new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof( Single[] ), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.MCGDData, new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof( Single[] ), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //generic warp commands
                { ProjectorCommand.GeometryEngine, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof( GeometryEngine ), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Rotation, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Rotation, typeof( Int32 ), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //keystone commands
                { ProjectorCommand.WarpSlot, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof( WarpSlot ), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.VKeyStone, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof( Int32 ), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.HKeyStone, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof( Int32 ), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                { ProjectorCommand.Corner4LLX, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof( Int32 ), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Corner4LLY, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof( Int32 ), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Corner4LRX, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof( Int32 ), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Corner4LRY, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof( Int32 ), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Corner4ULX, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof( Int32 ), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Corner4ULY, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof( Int32 ), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Corner4URX, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof( Int32 ), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Corner4URY, new ParameterInfo( CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof( Int32 ), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                { ProjectorCommand.WarpOverlay, new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof( Boolean ), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.WarpInput, new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof( WarpInput ), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.WarpFreeze, new ParameterInfo( CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof( Boolean ), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //edge blend commands
                { ProjectorCommand.EdgeBlendBlending, new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof( EdgeBlendBlending ), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendReset, new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof( Int32 ), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write ) },

                //edge blending black levels
                { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof( Int32 ), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof( Int32 ), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof( Int32 ), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof( Int32 ), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof( Int32 ), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof( Int32 ), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                { ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof( Int32 ), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof( Int32 ), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo( CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof( Int32 ), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //edge blend region strength.
                { ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof( Int32 ), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof( Int32 ), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				{ ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof( Int32 ), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				{ ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof( Int32 ), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				
				{ ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof( Int32 ), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				{ ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof( Int32 ), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				{ ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof( Int32 ), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				{ ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo( CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof( Int32 ), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //segmentation borders
                { ProjectorCommand.EdgeBlendTop, new ParameterInfo( CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof( Int32 ), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendBottom, new ParameterInfo( CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof( Int32 ), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendLeft, new ParameterInfo( CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof( Int32 ), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.EdgeBlendRight, new ParameterInfo( CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof( Int32 ), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

				//status
				{ ProjectorCommand.Power, new ParameterInfo( CommandCategory.Status, ProjectorCommand.Power, typeof( Boolean ), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Shutter, new ParameterInfo( CommandCategory.Status, ProjectorCommand.Shutter, typeof( Boolean ), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Freeze, new ParameterInfo( CommandCategory.Status, ProjectorCommand.Freeze, typeof( Boolean ), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.SCurvePower, new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof( Int32 ), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Segmentation, new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof( Boolean ), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.ArrayHeight, new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof( Int32 ), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.ArrayWidth, new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof( Int32 ), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.ArrayHSet, new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof( Int32 ), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.ArrayVSet, new ParameterInfo( CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof( Int32 ), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //size position commands
                { ProjectorCommand.SizePosEnable, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(Boolean), "Enable", ParameterFlags.ReadWrite ) },
                { ProjectorCommand.SizePosScope, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.SizePosAspectLock, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(Boolean), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting  ) },
                { ProjectorCommand.HSize, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.HSize, typeof( Int32 ), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting  ) },
                { ProjectorCommand.VSize, new ParameterInfo( CommandCategory.SizePosition, ProjectorCommand.VSize, typeof( Int32 ), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting  ) },

                //blanking commands
                { ProjectorCommand.BlankingEnable, new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof( Boolean ), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				{ ProjectorCommand.BlankingTop, new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof( Int32 ), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.BlankingBottom, new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof( Int32 ), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				{ ProjectorCommand.BlankingLeft, new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof( Int32 ), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
				{ ProjectorCommand.BlankingRight, new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof( Int32 ), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },


                //network commands
                { ProjectorCommand.ControlIP, new ParameterInfo( CommandCategory.Network, ProjectorCommand.ControlIP, typeof( String ), "Control IP", ParameterFlags.ReadWrite ) },
                { ProjectorCommand.ControlSubnet, new ParameterInfo( CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof( String ), "Control Subnet", ParameterFlags.ReadWrite ) },
                { ProjectorCommand.ControlDHCP, new ParameterInfo( CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof( Boolean ), "Control DHCP", ParameterFlags.ReadWrite ) },
                { ProjectorCommand.LanIP, new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanIP, typeof( String ), "Lan IP", ParameterFlags.ReadWrite ) },
                { ProjectorCommand.LanSubnet, new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanSubnet, typeof( String ), "Lan Subnet", ParameterFlags.ReadWrite ) },
                { ProjectorCommand.LanDHCP, new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanDHCP, typeof( Boolean ), "Lan DHCP", ParameterFlags.ReadWrite ) },

                //temperature commands
                { ProjectorCommand.DMDTemp, new ParameterInfo( CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof( Int32 ), "DMD temperature", ParameterFlags.Read ) },
                { ProjectorCommand.InLetTemp, new ParameterInfo( CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof( Int32 ), "Inlet temperature", ParameterFlags.Read ) },

                //setup commands
                { ProjectorCommand.SystemConfig, new ParameterInfo( CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Latency, new ParameterInfo( CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.Orientation, new ParameterInfo( CommandCategory.Setup, ProjectorCommand.Orientation, typeof( Orientation ), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.IRAddress, new ParameterInfo( CommandCategory.Setup, ProjectorCommand.IRAddress, typeof( Int32 ), "IR Address", 0, 255, ParameterFlags.ReadWrite ) },
                { ProjectorCommand.VerticalMode, new ParameterInfo( CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof( VerticalMode ), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },
                { ProjectorCommand.FormatterPattern, new ParameterInfo( CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof( FormatterPattern ), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting ) },

                //information commands
                { ProjectorCommand.ModelName, new ParameterInfo( CommandCategory.Information, ProjectorCommand.ModelName, typeof( String ), "Model name", ParameterFlags.Read ) },
                { ProjectorCommand.LensVersion, new ParameterInfo( CommandCategory.Information, ProjectorCommand.LensVersion, typeof( String ), "Lens version", ParameterFlags.Read ) },
                
                { ProjectorCommand.Lamp4Serial, new ParameterInfo( CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof( String ), "Lamp4 serial no", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp3Serial, new ParameterInfo( CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof( String ), "Lamp3 serial no", ParameterFlags.Read ) },
                { ProjectorCommand.Lamp2Serial, new ParameterInfo( CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof( String ), "Lamp2 serial no", ParameterFlags.Read ) },

                { ProjectorCommand.BoardID, new ParameterInfo( CommandCategory.Information, ProjectorCommand.BoardID, typeof( Int32 ), "Board ID", ParameterFlags.Read ) },
                { ProjectorCommand.BoardID3D, new ParameterInfo( CommandCategory.Information, ProjectorCommand.BoardID3D, typeof( Int32 ), "3D board ID", ParameterFlags.Read ) },
                { ProjectorCommand.SequenceVersion, new ParameterInfo( CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof( String ), "Formatter seq version", ParameterFlags.Read ) },
                { ProjectorCommand.Serial, new ParameterInfo( CommandCategory.Information, ProjectorCommand.Serial, typeof( String ), "Serial number", ParameterFlags.Read ) },
                { ProjectorCommand.SoftwareVersion, new ParameterInfo( CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof( String ), "Software version", ParameterFlags.Read ) },
                { ProjectorCommand.FactoryROMVersion, new ParameterInfo( CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof( String ), "Factory ROM version", ParameterFlags.Read ) },
                { ProjectorCommand.FirmwareVersion, new ParameterInfo( CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof( String ), "Firmware version", ParameterFlags.Read ) },
                { ProjectorCommand.FirmwareVersion3D, new ParameterInfo( CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof( String ), "3D firmware version", ParameterFlags.Read ) },
                
                { ProjectorCommand.Lamp1Serial, new ParameterInfo( CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof( String ), "Lamp1 serial no", ParameterFlags.Read ) },
            };
        }

        #endregion
    }
}
