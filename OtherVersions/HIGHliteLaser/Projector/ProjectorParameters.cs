/*
 * Holds one table, built on first use, that maps each projector setting to its descriptor: menu
 * group, control command, value type, label and, for most entries, a range, a default and access
 * flags. Every query reads that table through the Parameters property, which builds it once and
 * then returns the same shared dictionary each time. The category and flag queries walk the table
 * and keep the matching entries. The projector-aware queries add two more filters in a fixed
 * order: 3D entries are dropped unless the projector reports 3D support, and entries in the Lamps
 * group are kept only when the projector's lamp count is 1, 2 or 4 and the matching lamp helper
 * accepts them. The Is...Parameter helpers are plain membership tests that those filters use and
 * that callers can also use on their own.
 */
using DRATEREX.Custom;
using DRATEREX.Projector.Warp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
#nullable enable
#pragma warning disable CS1591
namespace DRATEREX.Projector.HighLiteLaser
{
    //========
    //= Main = 
    //========

    /// <summary>
    /// Methods to manipulate parameter collection.
    /// </summary>   
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Cache for the table. It is null until Parameters is first read, and after that it holds
        /// the one dictionary that every query shares. Nothing else assigns it, so any change made
        /// to the dictionary that Parameters returns is seen by all later callers.
        /// </summary>
        static Dictionary<ProjectorParameter, ParameterInfo> _parameters;
        /// <summary>
        /// Builds a new dictionary on each call, but only the Parameters getter calls it, so in
        /// practice it runs once. Keys must be unique: the collection initializer calls Add, so a
        /// repeated ProjectorParameter key throws ArgumentException the first time any query
        /// touches Parameters. Groups are separate values and are matched exactly. The
        /// ColorCoordinates entries are apart from ColorManagement, Blanking and Blanking1 are two
        /// different groups, and the Warp entries sit under Setup, so a new entry shows up in a
        /// category query only under the group given here.
        /// </summary>
        static Dictionary<ProjectorParameter, ParameterInfo> CreateParameterTable()
        {
            // Four ParameterInfo shapes appear below. None has a command only. The string entries
            // and LaserHours have no range. InputSource and TestPattern have a range but no
            // default. The rest have a range and a default, for example RedGain runs 0 to 200 with
            // 100. Not all ranges start at zero: HKeystone runs -350 to 350 around 0. Some
            // parameters send a command with a different name: ShutterState sends Mute, PowerState
            // sends Standby, Standby sends StandbyMode, Format3D sends Input3D and ActiveSource
            // sends QueryActiveSource, so take the command from this table, not from the parameter
            // name.
            return new Dictionary<ProjectorParameter, ParameterInfo>
            {
                {ProjectorParameter.None, new ParameterInfo(ProjectorCommand.Undefined)},

                {ProjectorParameter.Discovery, new ParameterInfo
                    (ProjectorParameterCategory.None, ProjectorCommand.Identify, typeof(String), "Discovery", ParameterFlags.Read) 
                },

                {ProjectorParameter.InputSource, new ParameterInfo
                    (ProjectorParameterCategory.Basic, ProjectorCommand.Source, typeof(Input), "Input source", 0, 7, ParameterFlags.All)
                },
                {ProjectorParameter.TestPattern, new ParameterInfo
                    (ProjectorParameterCategory.Basic, ProjectorCommand.Test, typeof(TestPattern), "Test pattern", 0, 10, ParameterFlags.All)
                },

                {ProjectorParameter.ColorSpace, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", 0, 4, 0, ParameterFlags.All)
                },
                {ProjectorParameter.ColorTemp, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.ColorTemp, typeof(ColorTemp),"Colour temperature", 0, 5, 1, ParameterFlags.Write)
                },
                {ProjectorParameter.ColorGamut, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.ColorGamut, typeof(ColorGamut), "Colour gamut", 0, 5, 4, ParameterFlags.Write)
                },

                {ProjectorParameter.RedGain, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Write)
                },
                {ProjectorParameter.GreenGain, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Write)
                },
                {ProjectorParameter.BlueGain, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Write)
                },

                {ProjectorParameter.RedLift, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Write)
                },
                {ProjectorParameter.GreenLift, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Write)
                },
                {ProjectorParameter.BlueLift, new ParameterInfo
                    (ProjectorParameterCategory.ColorManagement, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Write)
                },


                {ProjectorParameter.MCGD_RX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.MCGD_RY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.MCGD_GX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.MCGD_GY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.MCGD_BX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.MCGD_BY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.MCGD_WX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.MCGD_WY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Write)
                },


                {ProjectorParameter.TCGD_RX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_RX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_RY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_RY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_GX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_GX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_GY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_GY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_BX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_BX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_BY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_BY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_CX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_CX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_CY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_CY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_MX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_MX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_MY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_MY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_YX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_YX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_YY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_YY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_WX, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_WX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.TCGD_WY, new ParameterInfo
                    (ProjectorParameterCategory.ColorCoordinates, ProjectorCommand.TCGD_WY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Write)
                },

                {ProjectorParameter.Brightness, new ParameterInfo
                    (ProjectorParameterCategory.PictureAdjust, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Write)
                },
                {ProjectorParameter.Contrast, new ParameterInfo(ProjectorParameterCategory.PictureAdjust, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Write)},
                {ProjectorParameter.Gamma, new ParameterInfo
                    (ProjectorParameterCategory.PictureAdjust, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, 3, ParameterFlags.All) 
                },
                {ProjectorParameter.Hue, new ParameterInfo(ProjectorParameterCategory.PictureAdjust, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Write)},
                {ProjectorParameter.Saturation, new ParameterInfo
                    (ProjectorParameterCategory.PictureAdjust, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100,ParameterFlags.Write) 
                },
                {ProjectorParameter.AdaptiveContrast, new ParameterInfo
                    (ProjectorParameterCategory.PictureAdjust, ProjectorCommand.AdaptiveContrast, typeof(Boolean), "Adaptive Contrast", 0, 1, 0, ParameterFlags.All)
                },



                {ProjectorParameter.LaserMode, new ParameterInfo
                    (ProjectorParameterCategory.Lamp1, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", 0, 4, 1, ParameterFlags.All)
                },
                {ProjectorParameter.LaserPower, new ParameterInfo
                    (ProjectorParameterCategory.Lamp1, ProjectorCommand.LaserPower, typeof(int), "Laser power", 0, 28, 28, ParameterFlags.All)
                },
                {ProjectorParameter.HighAltitude, new ParameterInfo
                    (ProjectorParameterCategory.Lamp1, ProjectorCommand.HighAltitude, typeof(Boolean), "High  Altitude", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.LaserStatus, new ParameterInfo
                    (ProjectorParameterCategory.Lamp1, ProjectorCommand.LaserStatus,typeof(Boolean), "Laser Status", 0, 1, 0, ParameterFlags.Read)
                },
                {ProjectorParameter.LaserHours, new ParameterInfo
                    (ProjectorParameterCategory.Lamp1, ProjectorCommand.LaserHours, typeof(int), "Laser Hours",ParameterFlags.Read)
                },

                {ProjectorParameter.Overscan, new ParameterInfo
                    (ProjectorParameterCategory.PictureAspect, ProjectorCommand.Overscan, typeof(Overscan),"Overscan percentage", 0, 2, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.AspectRatio, new ParameterInfo
                    (ProjectorParameterCategory.PictureAspect, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", 0, 6, 4, ParameterFlags.All)
                },
                {ProjectorParameter.Tracking, new ParameterInfo
                    (ProjectorParameterCategory.VGA, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.All)
                },
                {ProjectorParameter.SyncLevel, new ParameterInfo
                    (ProjectorParameterCategory.VGA, ProjectorCommand.SyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.All)
                },
                {ProjectorParameter.VGAPhase, new ParameterInfo
                    (ProjectorParameterCategory.VGA, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Write)
                },


                {ProjectorParameter.VPosition, new ParameterInfo
                    (ProjectorParameterCategory.Position, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write)
                },
                {ProjectorParameter.HPosition, new ParameterInfo
                    (ProjectorParameterCategory.Position, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write)
                },

                {ProjectorParameter.HKeystone, new ParameterInfo
                    (ProjectorParameterCategory.Shift, ProjectorCommand.HKeystone, typeof(int), "H-Keystone", -350, 350, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.VKeystone, new ParameterInfo
                    (ProjectorParameterCategory.Shift, ProjectorCommand.VKeystone, typeof(int), "V-Keystone", -200, 200, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.Rotation, new ParameterInfo(ProjectorParameterCategory.Shift, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -20, 20, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.PinBarrel, new ParameterInfo
                    (ProjectorParameterCategory.Shift, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -100, 100, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.UpLeftX, new ParameterInfo(ProjectorParameterCategory.Shift, ProjectorCommand.UpLeftX, typeof(int), "Up-Left X", -100, 100, 0, ParameterFlags.All)},
                {ProjectorParameter.UpLeftY, new ParameterInfo(ProjectorParameterCategory.Shift, ProjectorCommand.UpLeftY, typeof(int), "Up-Left Y", -100, 100, 0, ParameterFlags.All)},
                {ProjectorParameter.UpRightX, new ParameterInfo(ProjectorParameterCategory.Shift, ProjectorCommand.UpRightX, typeof(int), "Up-Right X", -100, 100, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.UpRightY, new ParameterInfo(ProjectorParameterCategory.Shift, ProjectorCommand.UpRightY, typeof(int),"Up-Right Y", -100, 100, 0, ParameterFlags.All) },
                {ProjectorParameter.LowerLeftX, new ParameterInfo
                    (ProjectorParameterCategory.Shift, ProjectorCommand.LowerLeftX, typeof(int), "Lower-Left X", -100, 100, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.LowerLeftY, new ParameterInfo
                    (ProjectorParameterCategory.Shift, ProjectorCommand.LowerLeftY, typeof(int), "Lower-Left Y", -100, 100, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.LowerRightX, new ParameterInfo
                    (ProjectorParameterCategory.Shift, ProjectorCommand.LowerRightX, typeof(int), "Lower-Right X", -100, 100, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.LowerRightY, new ParameterInfo
                    (ProjectorParameterCategory.Shift, ProjectorCommand.LowerRightY, typeof(int), "Lower-Right Y", -100, 100, 0, ParameterFlags.All) 
                },



                {ProjectorParameter.Format3D, new ParameterInfo
                    (ProjectorParameterCategory.PictureEngine3D, ProjectorCommand.Input3D, typeof(Format3D), "3D format", 0, 4, 1, ParameterFlags.Write)
                },
                {ProjectorParameter.DarkTime3D, new ParameterInfo
                    (ProjectorParameterCategory.PictureEngine3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, 0, ParameterFlags.All)
                },
                {ProjectorParameter.Dominance3D, new ParameterInfo
                    (ProjectorParameterCategory.PictureEngine3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, 0, ParameterFlags.Write) 
                },
                {ProjectorParameter.SyncOffset3D, new ParameterInfo
                    (ProjectorParameterCategory.PictureEngine3D, ProjectorCommand.SyncOffset3D, typeof(int), "3D sync offset", 0, 60, 30, ParameterFlags.All) 
                },


                {ProjectorParameter.BlankingMode, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.Blanking, typeof(Boolean), "EB Enabled", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BlankingType, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BlankingType, typeof(Boolean), "EB Pattern", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.TopBlanking, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.TopBlanking, typeof(int), "Top blanking", 199, 500, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BottomBlanking, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BottomBlanking, typeof(int), "Bottom blanking", 199, 500, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.LeftBlanking, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.LeftBlanking, typeof(int), "Left blanking", 199, 800, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.RightBlanking, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.RightBlanking, typeof(int), "Right blanking", 199, 800, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BLUTop, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BLUTop, typeof(int), "BLU Top", 0, 4, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BLUBottom, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BLUBottom, typeof(int), "BLU Bottom", 0, 4, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BLULeft, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BLULeft, typeof(int), "BLU Left", 0, 8, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BLURight, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BLURight, typeof(int), "BLU Right", 0, 8, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BlankAll, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BlankAll, typeof(int), "EB All", 0, 32, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BlankRed, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BlankRed, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BlankGreen, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BlankGreen, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.BlankBlue, new ParameterInfo
                    (ProjectorParameterCategory.Blanking, ProjectorCommand.BlankBlue, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.All) 
                },


                {ProjectorParameter.Sharpness, new ParameterInfo
                    (ProjectorParameterCategory.PictureEngine, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 200, 0, ParameterFlags.Write) 
                },
                {ProjectorParameter.NoiseReduction, new ParameterInfo
                    (ProjectorParameterCategory.PictureEngine, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 200, 0, ParameterFlags.All) 
                },



                {ProjectorParameter.Blanking1Top, new ParameterInfo
                    (ProjectorParameterCategory.Blanking1, ProjectorCommand.Blanking1Top, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.Blanking1Bottom, new ParameterInfo
                    (ProjectorParameterCategory.Blanking1, ProjectorCommand.Blanking1Bottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.Blanking1Left, new ParameterInfo
                    (ProjectorParameterCategory.Blanking1, ProjectorCommand.Blanking1Left, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.Blanking1Right, new ParameterInfo
                    (ProjectorParameterCategory.Blanking1, ProjectorCommand.Blanking1Right, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.All) 
                },



                {ProjectorParameter.Orientation, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.StartupLogo, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.StartupLogo, typeof(Boolean), "Startup Logo", 0, 1, 1, ParameterFlags.All) 
                },

                {ProjectorParameter.BlankScreen, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", 0, 3, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.Trigger1, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", 0, 7, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.Trigger2, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", 0, 7, 1, ParameterFlags.All) 
                },
                {ProjectorParameter.AutoPowerOff, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.AutoPowerOff, typeof(Boolean), "Auto Power Off", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.AutoPowerOn, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.AutoPowerOn, typeof(Boolean), "Auto Power On", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.AutoSource, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.AutoSource, typeof(Boolean), "Auto Source", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.IREnable, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.IREnable, typeof(Boolean), "IR Enable", 0, 1, 1, ParameterFlags.All) 
                },
                {ProjectorParameter.Standby, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.StandbyMode, typeof(Boolean), "LAN standby", 0, 1, 1, ParameterFlags.All) 
                },



                {ProjectorParameter.WarpCustom, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.WarpCustom, typeof(WarpCustomMode), "Warp custom", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.WarpChip, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.WarpChip, typeof(WarpChipSelect), "Warp chip", 0, 2, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.WarpDB9, new ParameterInfo
                    (ProjectorParameterCategory.Setup, ProjectorCommand.WarpDB9, typeof(WarpDB9Mode), "Warp DB9 mode", 0, 2, 0, ParameterFlags.All) 
                },



                {ProjectorParameter.OSDMenuPosition, new ParameterInfo
                    (ProjectorParameterCategory.OSD, ProjectorCommand.OSDMenuPosition, typeof(OSDMenuPosition), "OSD Menu Position", 0, 4, 4, ParameterFlags.Write) 
                },
                {ProjectorParameter.OSDTransparency, new ParameterInfo
                    (ProjectorParameterCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", 0, 3, 3, ParameterFlags.Write)
                },
                {ProjectorParameter.OSDTimer, new ParameterInfo
                    (ProjectorParameterCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", 0, 3, 0, ParameterFlags.Write)
                },
                {ProjectorParameter.OSDMesages, new ParameterInfo
                    (ProjectorParameterCategory.OSD, ProjectorCommand.OSDMessages, typeof(Boolean), "OSD Messages", 0, 1, 1, ParameterFlags.Write) },



                {ProjectorParameter.RecallPreset, new ParameterInfo
                    (ProjectorParameterCategory.Memory, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", 0, 4, 4, ParameterFlags.Write) 
                },
                {ProjectorParameter.SavePreset, new ParameterInfo
                    (ProjectorParameterCategory.Memory, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", 0, 4, 4, ParameterFlags.Execute) 
                },

                {ProjectorParameter.DHCP, new ParameterInfo
                    (ProjectorParameterCategory.Network, ProjectorCommand.DHCP, typeof(Boolean), "DHCP", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.NetIP, new ParameterInfo
                    (ProjectorParameterCategory.Network, ProjectorCommand.NetIP, typeof(String), "Net IP",ParameterFlags.Write)
                },
                {ProjectorParameter.NetSubnet, new ParameterInfo
                    (ProjectorParameterCategory.Network, ProjectorCommand.NetSubnet, typeof(String), "Net Subnet",ParameterFlags.Write)
                },
                {ProjectorParameter.NetGateway, new ParameterInfo
                    (ProjectorParameterCategory.Network, ProjectorCommand.NetGateway, typeof(String), "Net Gateway",ParameterFlags.Write)
                },
                {ProjectorParameter.NetDNS, new ParameterInfo
                    (ProjectorParameterCategory.Network, ProjectorCommand.NetDNS, typeof(String), "Net DNS",ParameterFlags.Write)
                },


                {ProjectorParameter.ShutterState, new ParameterInfo
                    (ProjectorParameterCategory.Power, ProjectorCommand.Mute, typeof(Boolean), "Shutter state", 0, 1, 0, ParameterFlags.All) 
                },
                {ProjectorParameter.PowerState, new ParameterInfo
                    (ProjectorParameterCategory.Power, ProjectorCommand.Standby, typeof(Boolean), "Power status", 0, 1, 0, ParameterFlags.All) 
                },

                {ProjectorParameter.Version, new ParameterInfo
                    (ProjectorParameterCategory.DeviceInfo, ProjectorCommand.Version, typeof(String), "S/W version",ParameterFlags.Read)
                },
                {ProjectorParameter.Serial, new ParameterInfo
                    (ProjectorParameterCategory.DeviceInfo, ProjectorCommand.Serial, typeof(String), "Serial number",ParameterFlags.Read)
                },
                {ProjectorParameter.ModelName, new ParameterInfo
                    (ProjectorParameterCategory.DeviceInfo, ProjectorCommand.ModelName, typeof(String), "Model name",ParameterFlags.Read)
                },
                {ProjectorParameter.ActiveSource, new ParameterInfo
                    (ProjectorParameterCategory.DeviceInfo, ProjectorCommand.QueryActiveSource, typeof(Input),"Active Source", ParameterFlags.Read)
                },
                {ProjectorParameter.Signal, new ParameterInfo
                    (ProjectorParameterCategory.DeviceInfo, ProjectorCommand.QuerySignal, typeof(String), "Signal",ParameterFlags.Read)
                },
                {ProjectorParameter.HRefresh, new ParameterInfo
                    (ProjectorParameterCategory.DeviceInfo, ProjectorCommand.QueryHRefresh, typeof(String), "H-Refresh", ParameterFlags.Read)
                },
                {ProjectorParameter.VRefresh, new ParameterInfo
                    (ProjectorParameterCategory.DeviceInfo, ProjectorCommand.QueryVRefresh, typeof(String), "V-Refresh", ParameterFlags.Read)
                },
                {ProjectorParameter.PixelClock, new ParameterInfo
                    (ProjectorParameterCategory.DeviceInfo, ProjectorCommand.QueryPixelClock, typeof(String), "Pixel Clock",ParameterFlags.Read)
                }
            };
        }

        /// <summary>
        /// All members are static and the constructor sets nothing, so an instance holds no state.
        /// The table is reached through the static Parameters property whether or not an instance
        /// exists.
        /// </summary>
        public ProjectorParameters()
        { }

        /// <summary>
        /// Lists the keys whose category equals the one given, in a single pass over Parameters.
        /// The match is exact, so Lamp1 and Lamps are different groups. For example, asking for
        /// ColorManagement returns the nine entries from ColorSpace to BlueLift and none of the
        /// ColorCoordinates entries.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(ProjectorParameterCategory category)
        {
            // A new list is made on each call, so callers can sort or trim it without changing the
            // table.
            List<ProjectorParameter> parameters = new List<ProjectorParameter>();
            // Reading Parameters here is what triggers the one-time build when no query has run
            // before.
            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> de in Parameters)
            {
                if (de.Value.Category == category)
                {
                    // Only the key is kept. Callers get the range, default or command through
                    // Parameters[key].
                    parameters.Add(de.Key);
                }
            }
            // When no entry has the requested category, the result is an empty list, never null.
            return parameters;
        }

        /// <summary>
        /// Lists the keys whose flags contain every bit of the requested value; sharing only some
        /// of the bits is not enough. For a request of Read | Write, VPosition and HPosition
        /// qualify because they carry both flags. ColorTemp, which carries Write only, and Version,
        /// which carries Read only, do not. A flags value of zero matches every entry, None
        /// included, because x &amp; 0 always equals 0.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(ParameterFlags flags)
        {
            List<ProjectorParameter> parameters = new List<ProjectorParameter>();
            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> de in Parameters)
            {
                // Masking with the request and comparing back to the request is a containment
                // test, so an entry that overlaps the request only in part is rejected.
                if ((de.Value.Flags & flags) == flags)
                {
                    parameters.Add(de.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Applies the same all-bits flag test as the flags-only overload, then two filters that
        /// depend on the projector, in this order. First, 3D entries are dropped unless
        /// Is3DProjector is true. Second, entries in the Lamps group pass only through the helper
        /// that matches LampCount. Entries in any other group are added once the first two checks
        /// pass. For example, on a projector without 3D, a request for Write leaves out Format3D
        /// and Dominance3D even though both carry Write. A null projector throws
        /// NullReferenceException as soon as an entry passes the flag test.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(Projector projector, ParameterFlags flags)
        {
            // A new list on each call, holding only the keys that pass every filter.
            List<ProjectorParameter> parameters = new List<ProjectorParameter>();
            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> de in Parameters)
            {
                ProjectorParameter parameter = de.Key;
                if ((de.Value.Flags & flags) == flags)
                {
                    // Comparing with true keeps 3D entries only when the value is exactly true;
                    // any other value drops the entries that Is3DParameter lists. Entries that are
                    // not 3D always go on to the next check.
                    if (projector.Is3DProjector == true || !Is3DParameter(parameter))
                    {
                        // Lamp filtering applies only when the category is exactly Lamps. Entries
                        // in Lamp1, such as LaserMode and LaserHours, skip this step and are added
                        // directly in the else branch.
                        if (de.Value.Category == ProjectorParameterCategory.Lamps)
                        {
                            // The lamp count selects one helper. A count other than 1, 2 or 4
                            // matches no branch, so every Lamps-group entry is dropped. For
                            // example, with LampCount 2, Lamp2Hours passes through
                            // IsDualLampParameter but Lamp3Hours does not.
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter)) parameters.Add(de.Key);
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter)) parameters.Add(de.Key);
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter)) parameters.Add(de.Key);
                        }
                        else parameters.Add(de.Key);
                    }
                }
            }
            // Empty, never null, when no entry passes all three filters.
            return parameters;
        }

		/// <summary>
		/// Returns the descriptors instead of the keys, using the same filters in the same order as
		/// the projector-aware GetParameters. A change to any filter has to be made in both
		/// methods, or the key list and the descriptor list will disagree for the same projector
		/// and flags.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			List<ParameterInfo> parameterinfo = new List<ParameterInfo>();
			foreach (KeyValuePair<ProjectorParameter, ParameterInfo> de in Parameters)
			{
				ProjectorParameter parameter = de.Key;
				// The same all-bits test: every requested flag has to be present on the entry.
				if ((de.Value.Flags & flags) == flags)
				{
					// The same 3D gate as in GetParameters: the entries that Is3DParameter lists
					// are kept only when Is3DProjector is exactly true.
					if (projector.Is3DProjector == true || !Is3DParameter(parameter))
					{
						if (de.Value.Category == ProjectorParameterCategory.Lamps)
						{
							// The same lamp-count dispatch as in GetParameters. Counts other than
							// 1, 2 or 4 keep no Lamps-group entries.
							if (projector.LampCount == 1 && IsSingleLampParameter(parameter)) parameterinfo.Add(de.Value);
							else if (projector.LampCount == 2 && IsDualLampParameter(parameter)) parameterinfo.Add(de.Value);
							else if (projector.LampCount == 4 && IsQuadLampParameter(parameter)) parameterinfo.Add(de.Value);
						}
						else parameterinfo.Add(de.Value);
					}
				}
			}
			// One descriptor for each entry that passes, in the order the dictionary yields them.
			return parameterinfo;
		}

		/// <summary>
		/// Returns the descriptors whose category matches exactly. Unlike the other queries it
		/// returns an array, not a list, and a group with no entries gives an empty array.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(ProjectorParameterCategory category)
        {
            List<ParameterInfo> info = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> de in Parameters)
            {
                // The same exact category test as GetParameters(category), so both return the same
                // set of entries for a given group.
                if (de.Value.Category == category)
                {
                    info.Add(de.Value);
                }
            }
            // ToArray copies the collected items into a new array, which the caller owns and can
            // reorder freely.
            return info.ToArray();
        }

        /// <summary>
        /// The single way into the table, and every query reads it, so the table always exists
        /// before any filtering runs. It returns the cached dictionary itself, not a copy, so
        /// adding, removing or replacing entries through it changes what every later query returns.
        /// </summary>
        public static Dictionary<ProjectorParameter, ParameterInfo> Parameters
        {
            get
            {
                // Lazy build: the first read fills _parameters, and later reads skip
                // CreateParameterTable and reuse the same instance.
                if (_parameters == null) _parameters = CreateParameterTable();
                // Never null here, because the line above fills the cache whenever it is empty.
                return _parameters;
            }
        }

        /// <summary>
        /// Membership test for the 3D settings that the projector-aware queries remove when the
        /// projector lacks 3D support. Any value not listed is treated as not 3D and is kept on
        /// every projector, so a new 3D parameter needs a case here before it will be hidden on
        /// projectors without 3D.
        /// </summary>
        public static Boolean Is3DParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                // The cases fall through to a single return, so adding a value to this list is all
                // it takes to mark it as 3D.
                case ProjectorParameter.Format3D:
                case ProjectorParameter.SyncOffset3D:
                case ProjectorParameter.DarkTime3D:
                case ProjectorParameter.InverseTime3D:
                case ProjectorParameter.Dominance3D:
                case ProjectorParameter.DisplayMode3D:
                case ProjectorParameter.Invert3D:
                case ProjectorParameter.ZOffset3D:
                case ProjectorParameter.IsSimulatedFrame3D:
                    return true;
            }
            // Reached for every value not listed above, including None.
            return false;

        }

        /// <summary>
        /// The set allowed on a one-lamp projector: the three lamp-1 items plus LampSetup. The
        /// projector-aware queries use it only when LampCount is 1.
        /// </summary>
        public static Boolean IsSingleLampParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Mode:
                case ProjectorParameter.Lamp1Type:
                // LampSetup is in all three helpers, so it passes for every supported lamp count.
                case ProjectorParameter.LampSetup:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The two-lamp set: the one-lamp items plus the lamp-2 items, including Lamp2Source, which
        /// has no matching entry for lamps 3 and 4.
        /// </summary>
        public static Boolean IsDualLampParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Mode:
                case ProjectorParameter.Lamp1Type:
                case ProjectorParameter.Lamp2Source:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp2Mode:
                case ProjectorParameter.Lamp2Type:
                case ProjectorParameter.LampSetup:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The four-lamp set: the two-lamp items plus hours, mode and type for lamps 3 and 4. Each
        /// helper spells out its whole set rather than calling the smaller one, so a new lamp-1 or
        /// shared item has to be added to all three switches, or it will appear for some lamp
        /// counts and not others.
        /// </summary>
        public static Boolean IsQuadLampParameter(ProjectorParameter parameter)
        {
            switch (parameter)
            {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Mode:
                case ProjectorParameter.Lamp1Type:
                case ProjectorParameter.Lamp2Source:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp2Mode:
                case ProjectorParameter.Lamp2Type:
                case ProjectorParameter.Lamp3Hours:
                case ProjectorParameter.Lamp3Mode:
                case ProjectorParameter.Lamp3Type:
                case ProjectorParameter.Lamp4Hours:
                case ProjectorParameter.Lamp4Mode:
                case ProjectorParameter.Lamp4Type:
                case ProjectorParameter.LampSetup:
                    return true;
            }
            return false;
        }

    }
}
// eof "ProjectorParameters.cs"
