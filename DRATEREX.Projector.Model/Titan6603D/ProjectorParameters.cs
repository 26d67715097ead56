/*
 * Holds one static table that maps each ProjectorCommand to a ParameterInfo carrying its category,
 * value type, label, numeric range and access flags, and answers queries over that table. The
 * table is built by CreateParameterTable the first time the Parameters property is read, and every
 * later call reuses the same instance. The GetParameters and GetParameterInfo overloads walk the
 * table and filter it by category, by a required flag set, or by a Projector's 3D support and lamp
 * count. The last of these uses Is3DParameter and the three lamp helpers. GetParameterValues and
 * GetCommandValues return fixed text lists for the few commands that take named options, and
 * IsReadOnlyParameter answers from its own fixed list rather than from the table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;


namespace DRATEREX.Projector.Model.Titan6603D
{
    /// <summary>
    /// Projector parameters for the Titan 6603D projector.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Fields
        /// <summary>
        /// Stays null until the Parameters getter first runs, and then holds the one table that
        /// every query method shares. Nothing in this class assigns it again, so any entries a
        /// caller adds or removes through Parameters remain for the rest of the process. If
        /// CreateParameterTable throws, the field is never assigned and stays null, so the next
        /// read of Parameters tries the whole build again.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        #endregion

        #region Methods

        #region Create the Parameters Dictionary
        /// <summary>
        /// Builds the <see cref="Dictionary{ProjectorCommand, ParameterInfo}"/>
        /// of available parameters of the Titan 6603D projector.
        /// </summary>
        /// <returns></returns>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Each brace pair in this collection initializer becomes a Dictionary Add call, so a
            // key listed twice throws ArgumentException when Parameters is first read, not at
            // compile time. The rows keyed Input2D and Input3D pass ProjectorCommand.Input into
            // their ParameterInfo, and the rows keyed Lamp2Mode and Lamp4Mode pass LampMode. The
            // key therefore picks the variant (Input2D 0..8, Input3D 0..11; Lamp2Mode 0..3,
            // Lamp4Mode 0..17) while the info shares one command. Rows that pass a third integer
            // after the range, such as the PIP positions (0, 100, 50), use a different
            // ParameterInfo constructor overload than the two-number rows.
            return new Dictionary<ProjectorCommand, ParameterInfo>() {
                 
                #region Invalid
                {ProjectorCommand.Invalid,new ParameterInfo(ProjectorCommand.Invalid)},
                #endregion
             
                #region None
                {ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None,
                    ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read)},
                {ProjectorCommand.ColorTemp,
                    new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp),
                    "Colour temperature", 0, 3, ParameterFlags.ReadWrite)},
                #endregion

                #region Input
                {ProjectorCommand.Input,
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D),
                    "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Input2D,
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D),
                    "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Input3D,
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D),
                    "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.TestPattern,
                    new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern),
                    "Test pattern", 0, 13,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                #endregion

                #region InputConfig
                {ProjectorCommand.ComponentColorSpace,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace),
                    "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ComponentSyncType,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType),
                    "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DviBoostEq,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq,typeof(bool),
                    "DVI Boost EQ",ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DviPort,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort),
                    "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.DigitalColorSpace,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace),
                    "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DigitalRange,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange),
                    "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Stream3GSDI,
                    new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI),
                    "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                #endregion

                #region Image
                {ProjectorCommand.Brightness,
                    new ParameterInfo(CommandCategory.Image,ProjectorCommand.Brightness,typeof(int),"Brightness",-50,50,ParameterFlags.ReadWrite)},
                {ProjectorCommand.Contrast,
                    new ParameterInfo(CommandCategory.Image,ProjectorCommand.Contrast,typeof(int),"Contrast",-50,50,ParameterFlags.ReadWrite)},
                {ProjectorCommand.Saturation,
                    new ParameterInfo(CommandCategory.Image,ProjectorCommand.Saturation,typeof(int),"Saturation",-50,50,ParameterFlags.ReadWrite)},
                {ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image,ProjectorCommand.Hue,typeof(int),"Hue",-50,50,ParameterFlags.ReadWrite)},

                {ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image,ProjectorCommand.BlackLevelOffset,typeof(BlackLevelOffset),
                    "Black level offset", 0,1,ParameterFlags.ReadWrite)},
                {ProjectorCommand.Gamma,
                    new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma),
                    "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                #endregion

                #region Color
                {ProjectorCommand.Gamut,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut),
                    "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.RedDmd,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd,typeof(bool),
                    "Red DMD status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.RedGain,
                    new ParameterInfo(CommandCategory.Color,ProjectorCommand.RedGain,typeof(int),"Red gain",-50,50,ParameterFlags.ReadWrite)},
                {ProjectorCommand.RedLift,
                    new ParameterInfo(CommandCategory.Color,ProjectorCommand.RedLift,typeof(int),"Red lift",-50,50,ParameterFlags.ReadWrite)},

                {ProjectorCommand.BlueDmd,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd,typeof(bool),
                    "Blue DMD status",
                    ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlueGain,
                    new ParameterInfo(CommandCategory.Color,ProjectorCommand.BlueGain,typeof(int),"Blue gain",-50,50,ParameterFlags.ReadWrite)},
                {ProjectorCommand.BlueLift,
                    new ParameterInfo(CommandCategory.Color,ProjectorCommand.BlueLift,typeof(int),"Blue lift",-50,50,ParameterFlags.ReadWrite)},

                {ProjectorCommand.GreenDmd,
                    new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd,typeof(bool),
                    "Green DMD status",
                    ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.GreenGain,
                    new ParameterInfo(CommandCategory.Color,ProjectorCommand.GreenGain,typeof(int),"Green gain",-50,50,ParameterFlags.ReadWrite)},
                {ProjectorCommand.GreenLift,
                    new ParameterInfo(CommandCategory.Color,ProjectorCommand.GreenLift,typeof(int),"Green lift",-50,50,ParameterFlags.ReadWrite)},
                #endregion

                #region SizePosition
                {ProjectorCommand.VPosition,
                    new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.VPosition,typeof(int),
                    "V-Position",-50,50,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},
                {ProjectorCommand.HPosition,
                    new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.HPosition,typeof(int),
                    "H-Position",-50,50,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},
                #endregion

                #region Geometry
                {ProjectorCommand.AspectRatio,
                    new ParameterInfo(CommandCategory.Geometry,ProjectorCommand.AspectRatio,typeof(AspectRatio),
                    "Aspect ratio",0,4,ParameterFlags.ReadWrite)},
                {ProjectorCommand.Overscan,
                    new ParameterInfo(CommandCategory.Geometry,ProjectorCommand.Overscan,typeof(Overscan),
                    "Overscan percentage",0,3,ParameterFlags.ReadWrite)},

                {ProjectorCommand.PinBarrel,
                    new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel,typeof(int),
                    "Pin barrel",-20,20,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                #endregion

                #region VideoFilters
                {ProjectorCommand.Detail,new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.Detail,typeof(int),
                    "Detail Enhancement",0,100,ParameterFlags.ReadWrite)},
                {ProjectorCommand.Sharpness,new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.Sharpness,
                    typeof(int),"Sharpness",-50,50,ParameterFlags.ReadWrite)},
                {ProjectorCommand.LumaSharpness,new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.LumaSharpness,
                    typeof(LumaSharpness),"Luma Filter level",0,2,ParameterFlags.ReadWrite)},
                {ProjectorCommand.ChromaSharpness,new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.ChromaSharpness,
                    typeof(ChromaSharpness),"Chroma Filter Level",0,2,ParameterFlags.ReadWrite)},
                {ProjectorCommand.MosquitoNR,new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.MosquitoNR,
                    typeof(MosquitoNR),"MPEG Filter Level",0,3,ParameterFlags.ReadWrite)},
                {ProjectorCommand.CCSEnabled,new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.CCSEnabled,
                    typeof(bool),"Cross Colour Suppression",0,1,ParameterFlags.ReadWrite)},
                {ProjectorCommand.RecursiveNR,new ParameterInfo(CommandCategory.VideoFilters,ProjectorCommand.RecursiveNR,
                    typeof(RecursiveNR),"TRNR Filter Level",0,3,ParameterFlags.ReadWrite)},
                #endregion

                #region Settings3D
                {ProjectorCommand.Enable3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D,typeof(bool),
                    "Enables 3D",ParameterFlags.ReadWrite)},
                {ProjectorCommand.Format3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D,typeof(Format3D),
                    "3D format",0,4,ParameterFlags.ReadWrite)},
                {ProjectorCommand.FrameMultiplier3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D,typeof(FrameMultiplier3D),
                    "3D Frame rate multiplier",1,3,ParameterFlags.ReadWrite)},
                {ProjectorCommand.DarkTime3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D,typeof(DarkTime3D),
                    "3D Dark time",0,3,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                { ProjectorCommand.Dominance3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D,typeof(Dominance3D),
                    "3D Dominance",0,1,ParameterFlags.ReadWrite)},
                {ProjectorCommand.SynchOffset3D,
                    new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D,typeof(int),
                    "3D sync offset",-15,15,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                 {ProjectorCommand.SynchPolarity3D,
                    new ParameterInfo(CommandCategory.Settings3D,ProjectorCommand.SynchPolarity3D,typeof(SynchPolarity3D),
                    "3D sync polarity",0,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)}, 
                #endregion

                #region PIP
                {ProjectorCommand.PipInput,
                    new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipInput,typeof(PipInput),
                    "PIP Input",0,7,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipMode,
                    new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipMode,typeof(PipMode),
                    "PIP Mode",0,3,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipPosition,
                    new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipPosition,typeof(PipPosition),
                    "PIP Position",0,4,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipSize,
                    new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipSize,typeof(PipSize),
                    "PIP Size",0,2,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipVPosition,
                    new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipVPosition,typeof(int),
                    "PIP V-position",0,100,50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipHPosition,
                    new ParameterInfo(CommandCategory.PIP,ProjectorCommand.PipHPosition,typeof(int),
                    "PIP H-position",0,100,50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                #endregion

                #region VGASetup
                {ProjectorCommand.VGASamples,
                    new ParameterInfo(CommandCategory.VGASetup,ProjectorCommand.VGASamples,typeof(int),
                    "VGA Samples",0,1444,ParameterFlags.ReadWrite)},
                {ProjectorCommand.VGAPhase,
                    new ParameterInfo(CommandCategory.VGASetup,ProjectorCommand.VGAPhase,typeof(int),
                    "VGA Phase",-15,15,ParameterFlags.ReadWrite)},
                #endregion

                #region Lamps
                {ProjectorCommand.Lamp1Status,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp1Status,typeof(LampStage),
                    "Lamp 1 Status",0,19,ParameterFlags.Read)},
                {ProjectorCommand.Lamp2Status,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp2Status,typeof(LampStage),
                    "Lamp 2 Status",0,19,ParameterFlags.Read)},
                {ProjectorCommand.Lamp3Status,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp3Status,typeof(LampStage),
                    "Lamp 3 Status",0,19,ParameterFlags.Read)},
                {ProjectorCommand.Lamp4Status,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp4Status,typeof(LampStage),
                    "Lamp 4 Status",0,19,ParameterFlags.Read)},

                {ProjectorCommand.CompensationMode,new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.CompensationMode,
                    typeof(CompensationMode),"Compensation",0,1,ParameterFlags.ReadWrite)},
                {ProjectorCommand.Compensation,new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Compensation,
                    typeof(int),"Compensation",0,200,100,ParameterFlags.ReadWrite)},
                {ProjectorCommand.Conditioning,new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Conditioning,
                    typeof(bool),"Conditioning",0,1,1,ParameterFlags.ReadWrite)},

                {ProjectorCommand.Lamp1Hours,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours,typeof(int),
                    "Lamp1 hours", ParameterFlags.Read)},
                {ProjectorCommand.Lamp1Starts,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp1Starts,typeof(int),
                    "Lamp1 strikes",ParameterFlags.Read)},
                {ProjectorCommand.Lamp2Hours,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours,typeof(int),
                    "Lamp2 hours", ParameterFlags.Read)},
                {ProjectorCommand.Lamp2Starts,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp2Starts,typeof(int),
                    "Lamp2 strikes",ParameterFlags.Read)},
                {ProjectorCommand.Lamp3Hours,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours,typeof(int),
                    "Lamp3 hours", ParameterFlags.Read)},
                {ProjectorCommand.Lamp3Starts,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp3Starts,typeof(int),
                    "Lamp3 strikes",ParameterFlags.Read)},
                {ProjectorCommand.Lamp4Hours,
                    new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours,typeof(int),
                    "Lamp4 hours", ParameterFlags.Read)},
                {ProjectorCommand.Lamp4Starts,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.Lamp4Starts,typeof(int),
                    "Lamp4 strikes",ParameterFlags.Read)},

                {ProjectorCommand.Lamp2Mode,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.LampMode,typeof(Lamp2Mode),
                    "Lamp mode",0,3,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Lamp4Mode,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.LampMode,typeof(Lamp4Mode),
                    "Lamp mode",0,17,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.LampPower,
                    new ParameterInfo(CommandCategory.Lamps,ProjectorCommand.LampPower,typeof(int),
                    "Lamp power",60,100,100,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                
                {ProjectorCommand.TCGD1Data,
                    new ParameterInfo(CommandCategory.ColorMax,ProjectorCommand.TCGD1Data,typeof(float[]),"TCGD1 Data",
                    ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.TCGD2Data,
                    new ParameterInfo(CommandCategory.ColorMax,ProjectorCommand.TCGD2Data,typeof(float[]),"TCGD2 Data",
                    ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.MCGDData,
                    new ParameterInfo(CommandCategory.ColorMax,ProjectorCommand.MCGDData,typeof(float[]),"MCGD data",
                    ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                #endregion

                #region Warp
                {ProjectorCommand.GeometryEngine,
                    new ParameterInfo(CommandCategory.Warp,ProjectorCommand.GeometryEngine,typeof(GeometryEngine),
                    "Warp selection", 0,4,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Rotation,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Rotation,typeof(int),
                    "Rotation angle",-180,180,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpSlot,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.WarpSlot,typeof(WarpSlot),
                    "Warp slot",0,8,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.VKeyStone,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.VKeyStone,typeof(int),
                    "V-Keystone",-50,50,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.HKeyStone,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.HKeyStone,typeof(int),
                    "H-Keystone",-50,50,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LLX,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4LLX,typeof(int),
                    "Lower-Left X",-500,500,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LLY,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4LLY,typeof(int),
                    "Lower-Left Y",-500,500,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LRX,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4LRX,typeof(int),
                    "Lower-Right X",-500,500,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LRY,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4LRY,typeof(int),
                    "Lower-Right Y",-500,500,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4ULX,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4ULX,typeof(int),
                    "Up-Left X",-500,500,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4ULY,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4ULY,typeof(int),
                    "Up-Left Y",-500,500,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4URX,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4URX,typeof(int),
                    "Up-Right X",-500,500,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4URY,new ParameterInfo(CommandCategory.Warp,ProjectorCommand.Corner4URY,typeof(int),
                    "Up-Right Y",-500,500,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                #endregion

                #region WarpSlot
                {ProjectorCommand.WarpOverlay,new ParameterInfo(CommandCategory.WarpSlot,ProjectorCommand.WarpOverlay,typeof(bool),
                    "Warp-Map Overlay",ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpInput,new ParameterInfo(CommandCategory.WarpSlot,ProjectorCommand.WarpInput,typeof(WarpInput),
                    "Warp-Map Input",0,1,0,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpFreeze,new ParameterInfo(CommandCategory.WarpSlot,ProjectorCommand.WarpFreeze,typeof(bool),
                    "Warp-Map Freeze",ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                #endregion

                #region EdgeBlend
                {ProjectorCommand.EdgeBlendBlending,
                    new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendBlending,typeof(EdgeBlendBlending),
                    "EdgeBlendBlending",0,2,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendReset,new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.EdgeBlendReset,
                    typeof(int),"Resets Edge Blend parameters",1,7,ParameterFlags.Write)},
				{ProjectorCommand.EdgeBlendBLUTop,new ParameterInfo(CommandCategory.EdgeBlendBLU,ProjectorCommand.EdgeBlendBLUTop,
                    typeof(int),"BLU Top",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUTopLeft,new ParameterInfo(CommandCategory.EdgeBlendBLU,ProjectorCommand.EdgeBlendBLUTopLeft,
                    typeof(int),"BLU Top-Left",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUTopRight,new ParameterInfo(CommandCategory.EdgeBlendBLU,ProjectorCommand.EdgeBlendBLUTopRight,
                    typeof(int),"BLU Top-Right",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottom,new ParameterInfo(CommandCategory.EdgeBlendBLU,ProjectorCommand.EdgeBlendBLUBottom,
                    typeof(int),"BLU Bottom",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottomLeft,new ParameterInfo(CommandCategory.EdgeBlendBLU,ProjectorCommand.EdgeBlendBLUBottomLeft,
                    typeof(int),"BLU Bottom-Left",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottomRight,new ParameterInfo(CommandCategory.EdgeBlendBLU,ProjectorCommand.EdgeBlendBLUBottomRight,
                    typeof(int),"BLU Bottom-Right",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                 {ProjectorCommand.EdgeBlendBLUUnBlended,new ParameterInfo(CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUUnBlended,typeof(int),"BLU Middle",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUMiddleLeft,new ParameterInfo(CommandCategory.EdgeBlendBLU,
                                        ProjectorCommand.EdgeBlendBLUMiddleLeft,typeof(int),"BLU Middle-Left",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUMiddleRight,new ParameterInfo(CommandCategory.EdgeBlendBLU,
                                        ProjectorCommand.EdgeBlendBLUMiddleRight,typeof(int),"BLU Middle-Right",0,63,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                //End BLU



                //Begin BLUR
                {ProjectorCommand.EdgeBlendBLUX1,new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX1,typeof(int),"BLUR TopLeft-X", 0, 100,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX2,new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX2,typeof(int),"BLUR TopRight-X", -100, 0,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX3,new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX3,typeof(int),"BLUR BottomLeft-X", 0, 100,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX4,new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX4,typeof(int),"BLUR BottomRight-X", -100, 0,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY1,new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY1,typeof(int),"BLUR TopLeft-Y", 0, 100,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY2,new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY2,typeof(int),"BLUR TopRight-Y", -100, 0,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY3,new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY3,typeof(int),"BLUR BottomLeft-Y", 0, 100,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY4,new ParameterInfo(CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY4,typeof(int),"BLUR BottomRight-Y", -100, 0,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                //End BLUR

                {ProjectorCommand.EdgeBlendTop,new ParameterInfo(CommandCategory.EdgeBlendWidth,ProjectorCommand.EdgeBlendTop,
                    typeof(int),"Top blanking",0,720,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBottom,new ParameterInfo(CommandCategory.EdgeBlendWidth,ProjectorCommand.EdgeBlendBottom,
                    typeof(int),"Bottom blanking",0,720,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendLeft,new ParameterInfo(CommandCategory.EdgeBlendWidth,ProjectorCommand.EdgeBlendLeft,
                    typeof(int),"Left blanking",0,1280,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendRight,new ParameterInfo(CommandCategory.EdgeBlendWidth,ProjectorCommand.EdgeBlendRight,
                    typeof(int),"Right blanking",0,1280,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},//End EdgeBlendWidth

                {ProjectorCommand.Power,new ParameterInfo(CommandCategory.Status,ProjectorCommand.Power,
                    typeof(bool),"Power status",ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Shutter,new ParameterInfo(CommandCategory.Status,ProjectorCommand.Shutter,
                    typeof(bool),"Shutter state",ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Freeze,new ParameterInfo(CommandCategory.Status,ProjectorCommand.Freeze,
                    typeof(bool),"Freeze state",ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                {ProjectorCommand.SCurvePower,new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.SCurvePower,
                    typeof(int),"S-Curve Power",10,25,10,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},

                {ProjectorCommand.Segmentation,new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.Segmentation,
                    typeof(bool),"Segmentation",ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayHeight,new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.ArrayHeight,typeof(int),
                    "Array height",1,4,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayWidth,new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.ArrayWidth,typeof(int),
                    "Array width",1,4,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayHSet,new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.ArrayHSet,typeof(int),
                    "Array H-Position",0,3,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayVSet,new ParameterInfo(CommandCategory.EdgeBlend,ProjectorCommand.ArrayVSet,typeof(int),
                    "Array V-Position",0,3,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                #endregion

                #region SizepositionSettings
                {ProjectorCommand.SizePosEnable,new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.SizePosEnable,
                    typeof(bool),"Enable",ParameterFlags.ReadWrite)},
                {ProjectorCommand.SizePosScope,new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.SizePosScope,
                    typeof(SizePosScope),"Settings",0,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.SizePosAspectLock,new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.SizePosAspectLock,
                    typeof(bool),"Aspect Lock",0,1,1,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},
                {ProjectorCommand.HSize,new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.HSize,typeof(int),
                    "H Size",50,5000,1000,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},
                {ProjectorCommand.VSize,new ParameterInfo(CommandCategory.SizePosition,ProjectorCommand.VSize,typeof(int),
                    "V Size",50,5000,1000,ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting)},
                #endregion

                #region BlankingSettings
                {ProjectorCommand.BlankingEnable,new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingEnable,
                    typeof(bool),"Enable Blanking",ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlankingTop,new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingTop,typeof(int),
                    "Top Blanking",0,100,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlankingBottom,new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingBottom,typeof(int),
                    "Bottom Blanking",0,100,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlankingLeft,new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingLeft,typeof(int),
                    "Left Blanking",0,255,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlankingRight,new ParameterInfo(CommandCategory.Blanking,ProjectorCommand.BlankingRight,typeof(int),
                    "Right Blanking",0,255,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                #endregion

                #region Network
                {ProjectorCommand.ControlIP,
                    new ParameterInfo(CommandCategory.Network,ProjectorCommand.ControlIP, typeof(string),
                    "Control IP", ParameterFlags.ReadWrite)},
                {ProjectorCommand.ControlSubnet,
                    new ParameterInfo(CommandCategory.Network,ProjectorCommand.ControlSubnet, typeof(string),
                    "Control Subnet", ParameterFlags.ReadWrite)},
                {ProjectorCommand.ControlDHCP,
                    new ParameterInfo(CommandCategory.Network,ProjectorCommand.ControlDHCP, typeof(bool),
                    "Control DHCP", ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanIP,
                    new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanIP, typeof(string),
                    "Lan IP", ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanSubnet,
                    new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanSubnet, typeof(string),
                    "Lan Subnet", ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanDHCP,
                    new ParameterInfo(CommandCategory.Network,ProjectorCommand.LanDHCP, typeof(bool),
                    "Lan DHCP", ParameterFlags.ReadWrite)},
                #endregion

                #region Diagnostics
                {ProjectorCommand.DMDTemp,
                    new ParameterInfo(CommandCategory.Diagnostics,ProjectorCommand.DMDTemp, typeof(int),
                    "DMD temperature", ParameterFlags.Read)},
                {ProjectorCommand.InLetTemp,
                    new ParameterInfo(CommandCategory.Diagnostics,ProjectorCommand.InLetTemp, typeof(int),
                    "Inlet temperature", ParameterFlags.Read)},
                #endregion

                #region Setup
                {ProjectorCommand.SystemConfig,
                    new ParameterInfo(CommandCategory.Setup,ProjectorCommand.SystemConfig, typeof(SystemConfig),
                    "Configuration",0,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Latency,new ParameterInfo(CommandCategory.Setup,ProjectorCommand.Latency,typeof(Latency),
                    "Display processing",0,1,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Orientation,new ParameterInfo(CommandCategory.Setup,ProjectorCommand.Orientation,
                    typeof(Orientation),"Orientation",0,3,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.IRAddress,new ParameterInfo(CommandCategory.Setup,ProjectorCommand.IRAddress,
                    typeof(int),"IR Address",0,255,ParameterFlags.ReadWrite)},
                {ProjectorCommand.VerticalMode,new ParameterInfo(CommandCategory.Setup,ProjectorCommand.VerticalMode,
                    typeof(VerticalMode),"Vertical Mode",0,1,0,ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.FormatterPattern,new ParameterInfo(CommandCategory.Setup,ProjectorCommand.FormatterPattern,
                    typeof(FormatterPattern),"Formatter pattern",0,21,
                    ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting)},
                #endregion

                #region Information
                {ProjectorCommand.ModelName,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.ModelName, typeof(string),
                    "Model name", ParameterFlags.Read)},
                {ProjectorCommand.LensVersion,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.LensVersion, typeof(string),
                    "Lens version", ParameterFlags.Read)},
                {ProjectorCommand.Lamp4Serial,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.Lamp4Serial, typeof(string),
                    "Lamp4 serial no", ParameterFlags.Read)},
                {ProjectorCommand.Lamp3Serial,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.Lamp3Serial, typeof(string),
                    "Lamp3 serial no", ParameterFlags.Read)},
                {ProjectorCommand.Lamp2Serial,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.Lamp2Serial, typeof(string),
                    "Lamp2 serial no", ParameterFlags.Read)},
                {ProjectorCommand.BoardID,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.BoardID, typeof(int),
                    "Board ID",ParameterFlags.Read)},
                {ProjectorCommand.BoardID3D,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.BoardID3D, typeof(int),
                    "3D board ID",ParameterFlags.Read)},
                {ProjectorCommand.SequenceVersion,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.SequenceVersion, typeof(string),
                    "Formatter seq version",ParameterFlags.Read)},
                {ProjectorCommand.Serial,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.Serial, typeof(string),
                    "Serial number", ParameterFlags.Read)},
                {ProjectorCommand.SoftwareVersion,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.SoftwareVersion, typeof(string),
                    "Software version",ParameterFlags.Read)},
                {ProjectorCommand.FactoryROMVersion,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.FactoryROMVersion, typeof(string),
                    "Factory ROM version",ParameterFlags.Read)},
                {ProjectorCommand.FirmwareVersion,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.FirmwareVersion, typeof(string),
                    "Firmware version",ParameterFlags.Read)},
                {ProjectorCommand.FirmwareVersion3D,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.FirmwareVersion3D, typeof(string),
                    "3D firmware version",ParameterFlags.Read)},
                {ProjectorCommand.Lamp1Serial,
                    new ParameterInfo(CommandCategory.Information,ProjectorCommand.Lamp1Serial, typeof(string),
                    "Lamp1 serial no", ParameterFlags.Read)}
                #endregion
            };
        }
        #endregion Create the Parameters Dictionary methods
        
        #region Parameter Info methods

        /// <summary>
        /// Gets the array of constrained parameter values based on the command string.
        /// Return null if the command does not have a value list.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Builds a fresh array on every call, so a caller can change the returned array
            // without affecting later calls. Only nine commands have a list. Every other command
            // falls through the switch to null, including rows that the table gives a named value
            // type, such as Gamma, PipMode or Orientation. This method takes no Projector and does
            // no filtering, so it answers the same way for every model and every lamp count.
            switch (parameter)
            {
                // The table gives TestPattern the range 0..13, and this list holds 14 names, one
                // for each value in that range. The same count rule holds for every case below:
                // Format3D has 0..4 and five names, FormatterPattern has 0..21 and 22 names, and
                // each two-name list sits against a 0..1 range.
                case ProjectorCommand.TestPattern:
                    // The names are lowercase tokens with no spaces. Their order is the only
                    // ordering information the method gives, so inserting a name in the middle
                    // shifts the position of every name after it, and the list then holds one more
                    // name than the table range allows.
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", 
                        "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", 
                        "blackfield","custom1", "custom2", "custom3", "custom4", "convergence" };
                // Is3DParameter also reports Format3D, so the projector-filtered queries never
                // offer it on a 2D projector. This method still returns its five names to any
                // caller that asks.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                // The 22 names fill the 0..21 range. They run through eight plain colours, then
                // checker, align, the two ramps and max_lumens, then eight native_ colours, with
                // off last at index 21, the top of the range.
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white","black","green","red","blue","magenta","cyan",
                        "yellow","checker","align","h-ramp","v-ramp","max_lumens","native_white",
                        "native_black","native_green","native_red","native_blue","native_magenta",
                        "native_cyan","native_yellow","off"};
                // Dominance3D and SynchPolarity3D are both in the Is3DParameter list, the same as
                // Format3D. Their two names come back here whatever projector the caller has in
                // mind.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                // The table marks SynchPolarity3D GlobalSetting while Dominance3D is marked
                // ReadWrite only. Because of that difference, a GlobalSetting flag query returns
                // the polarity row but not the dominance row, even though both have two-name lists
                // here.
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };
                // The two names match the SizePosScope range 0..1. The table marks this row
                // GlobalSetting, while the neighbouring size rows HSize, VSize and
                // SizePosAspectLock are marked ModalSetting. A flag query for either bit therefore
                // splits the size-and-position group.
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                // CompensationMode is a Lamps row. This method always returns its names, but the
                // projector-filtered queries leave the row out for one- and two-lamp projectors,
                // because neither IsSingleLampParameter nor IsDualLampParameter lists it.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                // VerticalMode and WarpInput are the two rows in this switch whose table entries
                // pass a third integer, 0, after their 0..1 range. That sends them through the
                // longer ParameterInfo overload.
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
            }
            // Reached for every command without a case, including Invalid and commands that are
            // not in the table at all. Callers must check for null before they index or enumerate
            // the result.
            return null;
        }

        /// <summary>
        /// Gets a list of the parameters that are of a specified command.
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Builds a new list on each call. A category with no rows gives an empty list, never
            // null.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // Reading Parameters here builds the table on first use. This line is therefore one of
            // the places where a duplicate-key exception from CreateParameterTable can surface.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Only an exact category match is kept. The edge-blend rows are spread over
                // EdgeBlend, EdgeBlendBLU, EdgeBlendBLUR and EdgeBlendWidth. Asking for EdgeBlend
                // returns EdgeBlendBlending, EdgeBlendReset, SCurvePower, Segmentation and the
                // four array rows, but none of the BLU, BLUR or blanking-width rows. No projector
                // filtering is done, so Input3D and the rows for all four lamps come back for
                // every caller.
                if (kvp.Value.Category == category)
                    parameters.Add(kvp.Key);
            }
            // The order follows the dictionary's enumeration, not any sorting by label or command
            // value.
            return parameters;
        }


        /// <summary>
        /// Gets a list of the parameters that have the specified flags
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Unlike the Projector overload, this one applies no 3D or lamp filtering. It returns
            // every lamp row and every 3D row that carries the requested flags.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Every requested bit must be present on the row, and any extra bits on the row do
                // not matter. Asking for Read | Write keeps a row flagged Read | Write |
                // GlobalSetting and drops a row flagged only Read, such as Lamp1Hours. Asking for
                // GlobalSetting alone keeps only rows that set that bit. Passing no bits at all
                // matches every row, because any value ANDed with zero equals zero.
                if ((kvp.Value.Flags & flags) == flags)
                    parameters.Add(kvp.Key);
            }
            // Gives an empty list rather than null when no row carries all the requested bits.
            return parameters;
        }

        /// <summary>
        /// Gets a list of commands that are appropriate for the given projector
        /// and that match the given criteria.
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Tests each row against three gates in a fixed order: first the flag set, then 3D
            // support, then, for Lamps rows only, the projector's lamp count. A row is added only
            // when it passes every gate that applies to it.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // Each call walks the whole table once. The cost grows with the number of rows, not
            // with the number of rows that end up being returned.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // What gets added, and what the helper checks receive, is the key, not the info's
                // own command. This matters for the Input2D, Input3D, Lamp2Mode and Lamp4Mode
                // rows, whose info carries a shared command.
                ProjectorCommand command = kvp.Key;
                // This is the same all-bits test as the flags-only overload. Rows that fail it are
                // not examined further, so projector is first read only when some row passes this
                // test.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // A 3D projector keeps every row here. On any other projector, the rows named
                    // by Is3DParameter are skipped, and so is the plain Input row, which is typed
                    // Input3D. On a 2D projector only Input2D comes through.
                    if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input))
                    {
                        // Only Lamps rows face the lamp-count check. Lamp1Serial to Lamp4Serial
                        // sit in the Information category, and the TCGD and MCGD data rows sit in
                        // ColorMax. These rows pass whatever LampCount is.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // Example: with LampCount 1, the Lamps rows kept are LampPower,
                            // Lamp1Hours and Lamp1Starts. Lamp1Status, CompensationMode,
                            // Compensation, Conditioning and both lamp-mode rows are not in the
                            // single-lamp list, so they are left out.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                parameters.Add(kvp.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                // With LampCount 2, the Lamps rows kept are Lamp1Hours,
                                // Lamp2Hours, Lamp1Starts, Lamp2Starts, Lamp2Mode and LampPower.
                                // Lamp4Mode and every LampNStatus row are dropped, so a two-lamp
                                // projector only ever sees the 0..3 lamp-mode range.
                                parameters.Add(kvp.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                // The quad test rests on the declaration order of ProjectorCommand
                                // values, so the enum's ordering decides which Lamps rows a
                                // four-lamp projector gets; there is no list of commands here. Any
                                // other LampCount, such as 0 or 3, matches none of the three
                                // branches, and every Lamps row is then dropped.
                                parameters.Add(kvp.Key);
                            }
                        }
                        else
                        {
                            // Rows outside the Lamps category that passed the flag and 3D gates
                            // are always added here.
                            parameters.Add(kvp.Key);
                        }
                    }
                }
            }
            // The result may be empty. A null projector throws NullReferenceException as soon as
            // one row passes the flag test, because the 3D check reads Is3DProjector.
            return parameters;
        }


        /// <summary>
        /// Gets the ParameterInfo data for parameters that are appropriate
        /// for the specified projector.
        /// </summary>
        /// <param name="projector"></param>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Applies the same three gates as GetParameters(Projector, ParameterFlags) but
            // collects the ParameterInfo values instead of the keys. The two methods return
            // matching sets only if they are edited together.
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // The lamp and 3D helpers are asked about the key. The info added below can carry
                // a different command, as with the Input2D row, whose info was built with
                // ProjectorCommand.Input.
                ProjectorCommand command = kvp.Key;
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // On a 2D projector, only the Input2D row passes this gate among the input
                    // rows, so the result holds the info typed Input2D with range 0..8; the plain
                    // Input row, typed Input3D with range 0..11, is skipped.
                    if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input))
                    {
                        // As in the key-returning overload, Lamp1Serial to Lamp4Serial are
                        // Information rows and never reach the lamp branches. Their infos are
                        // therefore returned for any lamp count.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // A single-lamp projector gets the infos for LampPower, Lamp1Hours and
                            // Lamp1Starts from the Lamps rows, and nothing for CompensationMode,
                            // Compensation or Conditioning.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                parameters.Add(kvp.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                // A two-lamp projector gets the infos for the lamp 1 and lamp 2
                                // hours and starts, LampPower, and the Lamp2Mode info, which
                                // carries ProjectorCommand.LampMode.
                                parameters.Add(kvp.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                // For a four-lamp projector, the set depends on the
                                // ProjectorCommand ordering that IsQuadLampParameter compares
                                // against. Any LampCount other than 1, 2 or 4 adds no Lamps info
                                // at all.
                                parameters.Add(kvp.Value);
                            }
                        }
                        else
                        {
                            // Non-lamp rows that passed the flag and 3D gates are always added
                            // here.
                            parameters.Add(kvp.Value);
                        }
                    }
                }
            }
            // Empty when nothing passes. A null projector throws once any row passes the flag
            // test.
            return parameters;
        }

        /// <summary>
        /// Gets the parameter info of the each of the parameters in the specified category.
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Gathers matches into a list and returns it as an array. A category with no rows
            // gives an empty array, never null. No projector filtering happens here, so 3D rows
            // and the rows for all four lamps are included.
            List<ParameterInfo> parameterList = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // The match is exact, as in GetParameters(CommandCategory). Asking for
                // SizePosition returns VPosition and HPosition together with the enable, scope,
                // aspect-lock and size rows, because both table regions use that category.
                if (kvp.Value.Category == category)
                    parameterList.Add(kvp.Value);
            }
            // The array has the same length and order as the matches found while walking the
            // dictionary.
            return parameterList.ToArray();
        }

        #endregion Parameter Info methods

        #region Command Info methods

        /// <summary>
        /// Gets the array of constrained parameter values based on the command string.
        /// Return null if the command does not have a value list.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Returns the same nine lists, with the same names in the same order, as
            // GetParameterValues. The two switches are separate copies, so a name added to one
            // does not appear in the other.
            switch (command)
            {
                // The same 14 test-pattern names as GetParameterValues, matching the TestPattern
                // range 0..13.
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", 
                        "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", 
                        "blackfield","custom1", "custom2", "custom3", "custom4", "convergence" };
                // The same five Format3D names, for the range 0..4.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                // The same 22 formatter names, with off last at index 21.
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white","black","green","red","blue","magenta","cyan",
                        "yellow","checker","align","h-ramp","v-ramp","max_lumens","native_white",
                        "native_black","native_green","native_red","native_blue","native_magenta",
                        "native_cyan","native_yellow","off"};
                // The same two-name lists follow for Dominance3D, SynchPolarity3D, SizePosScope,
                // CompensationMode, VerticalMode and WarpInput, each matching a 0..1 range in the
                // table.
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
            // Null for every other command, exactly as in GetParameterValues, so callers need the
            // same null check.
            return null;
        }
        #endregion Command Info methods

        #region Miscellaneous methods

        /// <summary>
        /// Determines whether the specified parameter is one that only applies
        /// to 3D projectors.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // This is a fixed list, separate from the table's Settings3D category. Input3D,
            // BoardID3D and FirmwareVersion3D are listed even though they sit in the Input and
            // Information categories, and every Settings3D row is listed as well.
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
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    // Returning true makes both projector-filtered queries skip the row whenever
                    // Is3DProjector is false.
                    return true;
                default:
                    // Any command not named above, including Input and Input2D, counts as usable
                    // on every projector; the projector-filtered queries skip the plain Input row
                    // themselves.
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the specified parameter applies to all projectors
        /// and not just single, dual or quad lamp projectors.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Returns true for exactly five commands; every other command gives false. The
            // projector queries consult it only for Lamps rows when LampCount is 1, and keep a row
            // only when it returns true.
            if (parameter == ProjectorCommand.LampPower ||
                    parameter == ProjectorCommand.Lamp1Hours ||
                    parameter == ProjectorCommand.Lamp1Starts ||
                    parameter == ProjectorCommand.Lamp1Status ||
                    parameter == ProjectorCommand.Lamp1Serial)
                return true;

            // Every command outside those five, including CompensationMode, gives
            // false. Those rows are then dropped for a single-lamp projector.
            return false;
        }

        /// <summary>
        /// Determines whether the specified parameter applies only to dual lamp projectors.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Lists ten commands: the lamp 1 and lamp 2 hours, starts, statuses and serials, plus
            // Lamp2Mode and LampPower. Lamp4Mode is absent, so a two-lamp projector's filtered
            // lists do not include it.
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                    // A true result only matters to the projector queries when LampCount is 2.
                    // With any other count, this method is never consulted.
                    return true;
                default:
                    // Lamp3 and Lamp4 commands, Lamp4Mode and the compensation rows all fall here.
                    return false;
            }
        }

        /// <summary>
        /// Determines whether the specified parameter only applies to
        /// 4-lamp projectors.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Uses ordering comparisons on ProjectorCommand, so the result rests on the numeric
            // values the enum declares. A command counts if its value lies between Lamp4Mode and
            // Lamp4Starts, Lamp1Status and Lamp4Status, or Lamp1Serial and Lamp4Serial, with both ends included. Adding
            // or moving a member inside either span changes what four-lamp projectors are offered.
            // If either pair is declared in the reverse order, that span matches nothing.
            if ((parameter >= ProjectorCommand.Lamp4Mode && parameter <= ProjectorCommand.Lamp4Starts) ||
                 (parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status) ||
                 (parameter >= ProjectorCommand.Lamp1Serial && parameter <= ProjectorCommand.Lamp4Serial))
            {
                // A command in either inclusive span lands here.
                return true;
            }

            // Commands outside both spans give false, and their Lamps rows are then dropped for a
            // four-lamp projector.
            return false;
        }

        /// <summary>
        /// Determines whether the specified parameter is read only.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // This is a fixed list kept apart from the table flags. It matches every row the table
            // flags as Read alone: lamp hours, starts, status and serials, the version and ID
            // strings, both temperatures and DiscoveryStatus. Adding a read-only row to the table
            // does not add it here.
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
                    // Every command above is flagged only Read in the table. Changing a row's
                    // flags therefore does not change this answer, and the reverse is also true.
                    return true;
                default:
                    // All other commands give false. This includes the write-only EdgeBlendReset,
                    // because the method only picks out commands that cannot be written.
                    return false;
            }
        }
        #endregion Miscellaneous methods

        #endregion Methods

        #region Properties

        /// <summary>
        /// Accessor for the shared table. The first read builds it through CreateParameterTable,
        /// and every later read returns that same dictionary object. A caller that adds or removes
        /// entries therefore changes what every query method in this class sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // A failed build leaves the field null, so this check passes again on the next
                // read and the build is retried.
                if (_parameters == null)
                {
                    // Builds the table in one pass over the initializer and creates every
                    // ParameterInfo at once. The first read through any query method pays that
                    // whole cost.
                    _parameters = CreateParameterTable();
                }
                // Every read after the first returns here without rebuilding anything.
                return _parameters;
            }
        }

        #endregion Properties

    }
}
