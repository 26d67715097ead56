/*
 * Builds and queries a static table that describes every projector command this model handles. For
 * each command the table stores its category, value type, display label, optional numeric range
 * and access flags. The table is created once, on the first read of Parameters, and each lookup
 * walks the whole dictionary and filters it. Filters can be by category, by a flag mask, or by a
 * flag mask plus the capabilities of a given Projector, which drops 3D rows and picks lamp rows by
 * lamp count. Adding a command means adding one row to CreateParameterTable; the lamp and 3D
 * helper switches only need changing when a command belongs to those special groups.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision7500
{
    /// <summary>
    /// Holds only static members, so callers use it as a lookup table and never create an instance.
    /// Every query goes through Parameters, so each one sees the same dictionary.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing field for Parameters. It stays null until the first read and then holds the
        /// dictionary built by CreateParameterTable for the rest of the process.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        /// <summary>
        /// Shared command-to-description map that every query method in this class enumerates.
        /// Callers receive the dictionary object itself, so any entry they add or remove changes
        /// what later queries return.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Builds the table on first use and caches it in _parameters. Later reads skip the
                // rebuild and return the cached instance.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }

        /// <summary>
        /// Fills a new dictionary with one ParameterInfo per ProjectorCommand and returns it.
        /// Dictionary.Add throws ArgumentException on a repeated key, so listing the same command
        /// twice fails the first read of Parameters instead of silently replacing the earlier row.
        /// Rows use one of three ParameterInfo shapes: the command alone (Invalid only); category,
        /// command, type, label and flags; or the same plus three integers before the flags. In
        /// every row that has the three integers, the first is at most the third and the third is
        /// at most the second, for example Sharpness with 0, 15, 10.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Local dictionary that is filled completely before it is returned, so Parameters
            // never hands out a half-built table.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Invalid is the only row built from the single-argument constructor, so its category
            // and flags come from ParameterInfo's defaults. Any filter below with a zero flag mask
            // includes it, because x & 0 == 0 for every x.
            parameters.Add(ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid));
            // Only row in the PreLogin category. Like the other General rows, it carries no
            // numeric triple.
            parameters.Add(ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.PreLogin, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.General));
            // Enum-typed rows such as InputEV pass the enum Type and no numbers, so the choices
            // come from the enum members rather than from a range. ActiveSource further down
            // reuses InputEV under StatusMain with General flags.
            parameters.Add(ProjectorCommand.Input, new ParameterInfo(CommandCategory.Source, ProjectorCommand.Input, typeof(InputEV), "Input source", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Source, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.Control));
            // Some bool rows, like this one, give no numbers, while others such as
            // AutoTestPattern, Shutter and Power pass 0, 1, 0. Code that reads the range of a bool
            // row has to handle both forms.
            parameters.Add(ProjectorCommand.LensLock, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.LensType, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.ColorSpace, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Control));
            // From here the Color rows switch to ControlLocked, while ColorSpace above uses
            // Control. The flag is the only difference the query methods look at, so this changes
            // which flag masks select each row.
            parameters.Add(ProjectorCommand.ColorMode, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.ControlLocked));
            // ColorMax has its own category, separate from the per-point rows under ColorMaxUser,
            // so a category query for one never returns the other.
            parameters.Add(ProjectorCommand.ColorMax, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.ControlLocked));
            // Eight ColorMaxUser rows follow, one X and one Y per R, G, B and W point. Each takes
            // an integer from 0 to 999 with 0 as its third value, and each uses ControlLocked.
            parameters.Add(ProjectorCommand.UserMCGDRX, new ParameterInfo(CommandCategory.ColorMaxUser, ProjectorCommand.UserMCGDRX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserMCGDRY, new ParameterInfo(CommandCategory.ColorMaxUser, ProjectorCommand.UserMCGDRY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserMCGDGX, new ParameterInfo(CommandCategory.ColorMaxUser, ProjectorCommand.UserMCGDGX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserMCGDGY, new ParameterInfo(CommandCategory.ColorMaxUser, ProjectorCommand.UserMCGDGY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserMCGDBX, new ParameterInfo(CommandCategory.ColorMaxUser, ProjectorCommand.UserMCGDBX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserMCGDBY, new ParameterInfo(CommandCategory.ColorMaxUser, ProjectorCommand.UserMCGDBY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserMCGDWX, new ParameterInfo(CommandCategory.ColorMaxUser, ProjectorCommand.UserMCGDWX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserMCGDWY, new ParameterInfo(CommandCategory.ColorMaxUser, ProjectorCommand.UserMCGDWY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.ControlLocked));
            // Fourteen MaxColorTemp6500 rows follow, X and Y for R, G, B, C, M, Y and W, all using
            // the same 0, 999, 0 triple as the ColorMaxUser rows.
            parameters.Add(ProjectorCommand.UserTCGDRX, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDRY, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDGX, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDGY, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDBX, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDBY, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDCX, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDCY, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDMX, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDMY, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDYX, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDYY, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDWX, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDWY, new ParameterInfo(CommandCategory.MaxColorTemp6500, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.ControlLocked));
            // The MaxColorTemp9300 group repeats the 6500 labels exactly, so labels are not unique
            // in this table. Only the command key (the names ending in 2) and the category tell
            // the two groups apart, so a lookup by label would be ambiguous.
            parameters.Add(ProjectorCommand.UserTCGDRX2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDRY2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDGX2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDGY2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDBX2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDBY2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDCX2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDCY2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDMX2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDMY2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDYX2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDYY2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDWX2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.UserTCGDWY2, new ParameterInfo(CommandCategory.MaxColorTemp9300, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.ControlLocked));

            // All twenty-two ExtWarping rows (this bool plus hue, saturation, gain and three
            // white-balance rows) use ControlLocked. The bool row passes 0, 1, 0 like the other
            // bool rows that give a range.
            parameters.Add(ProjectorCommand.AutoTestPattern, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.ControlLocked));
            // Hue, saturation and gain rows all use 0 to 200 with 100 as the third value, so 100
            // sits in the middle: a value of 150 is 50 above it and 50 below 200.
            parameters.Add(ProjectorCommand.HSGHueRed, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGHueGreen, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGHueBlue, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGHueCyan, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGHueMagenta, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGHueYellow, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGSaturationRed, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGSaturationGreen, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGSaturationBlue, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGSaturationCyan, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGSaturationMagenta, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGSaturationYellow, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGGainRed, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGGainGreen, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGGainBlue, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGGainCyan, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGGainMagenta, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGGainYellow, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGWhiteBalanceRed, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGWhiteBalanceGreen, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.HSGWhiteBalanceBlue, new ParameterInfo(CommandCategory.ExtWarping, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.ControlLocked));
            // ColorMan gain and lift rows reuse the 0, 200, 100 triple, and their labels differ
            // from the ExtWarping "Red Gain" rows only by letter case.
            parameters.Add(ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.ColorMan, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.ColorMan, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.ColorMan, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.ColorMan, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.ColorMan, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.ColorMan, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.ControlLocked));
            // Image category mixes ranged ints (Brightness, Contrast, Hue, Saturation) with enum
            // and bool rows. Only the ints carry numbers, and Gamma, Freeze, PictureMode and
            // DynamicBlack use Control instead of ControlLocked.
            parameters.Add(ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.ControlLocked));
            // Gamma is declared with an enum type and no range, unlike the neighbouring ints, so
            // code that treats Image rows as sliders must check the Type first.
            parameters.Add(ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.PictureMode, new ParameterInfo(CommandCategory.Image, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.DynamicBlack, new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.Control));
            // ExtLens holds the laser rows. LaserMode and LaserPower use Control, and LaserHours
            // is General.
            parameters.Add(ProjectorCommand.LaserMode, new ParameterInfo(CommandCategory.ExtLens, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Control));
            // LaserPower is the only range here whose lower bound is above zero: 20 to 100, with
            // 100 as the third value, so the third value sits at the upper end.
            parameters.Add(ProjectorCommand.LaserPower, new ParameterInfo(CommandCategory.ExtLens, ProjectorCommand.LaserPower, typeof(int), "Laser power", 20, 100, 100, ParameterFlags.Control));
            // Integer-typed rows with General flags, like this one and the temperature rows below,
            // carry no numeric triple. In this table every General row is built with the
            // five-argument constructor.
            parameters.Add(ProjectorCommand.LaserHours, new ParameterInfo(CommandCategory.ExtLens, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.General));
            // The two Bounds rows take -1000 to 1000. Their third values, 320 and 200, match the
            // upper limits given to DigitalPan (-320 to 320) and DigitalScan (-200 to 200) further
            // down.
            parameters.Add(ProjectorCommand.DigitalPanBounds, new ParameterInfo(CommandCategory.EdgeMask, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.DigitalScanBounds, new ParameterInfo(CommandCategory.EdgeMask, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.EdgeMask, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.EdgeMask, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Control));
            // DigitalZoom runs from 0 to 100 starting at 0, so unlike the pan and shift rows it
            // has no negative side.
            parameters.Add(ProjectorCommand.DigitalZoom, new ParameterInfo(CommandCategory.EdgeMask, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.ControlLocked));
            // Pan and shift are symmetric ranges centred on 0, for example -320 to 320 for pan.
            parameters.Add(ProjectorCommand.DigitalPan, new ParameterInfo(CommandCategory.EdgeMask, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.DigitalScan, new ParameterInfo(CommandCategory.EdgeMask, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.ControlLocked));
            // Timing rows use the common 0, 200, 100 triple. Tracking and Sync Level use Control
            // and VGA Phase uses ControlLocked.
            parameters.Add(ProjectorCommand.VGATracking, new ParameterInfo(CommandCategory.Timing, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.VGASyncLevel, new ParameterInfo(CommandCategory.Timing, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.Timing, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.ControlLocked));
            // VPosition and HPosition are the only rows that OR an extra flag, ProtocolPreset,
            // onto ControlLocked. Because the queries require every requested bit, a mask of
            // ProtocolPreset matches these two rows, while a mask of ControlLocked alone still
            // matches them along with the other ControlLocked rows.
            parameters.Add(ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.Position, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.ControlLocked | ParameterFlags.ProtocolPreset));
            parameters.Add(ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.Position, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.ControlLocked | ParameterFlags.ProtocolPreset));
            // ExtGeometry begins with two enum rows (custom warp and warp mode) and then the
            // numeric geometry controls, all using Control.
            parameters.Add(ProjectorCommand.WarpCustomMode, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.ActiveWarp, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.Control));
            // Keystone ranges differ by axis: horizontal is -600 to 600 and vertical is -400 to
            // 400, both starting at 0.
            parameters.Add(ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Control));
            // Pin-barrel is asymmetric, -150 to 300 around 0, so the positive side allows twice
            // the travel of the negative side.
            parameters.Add(ProjectorCommand.HPinBarrel, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.VPinBarrel, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Control));
            // Four-corner rows pair X at -192 to 192 with Y at -120 to 120 for each of the four
            // corners, all starting at 0.
            parameters.Add(ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Control));
            // Arc rows are symmetric, -150 to 150 each, one per screen edge.
            parameters.Add(ProjectorCommand.ArcTop, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.ArcBottom, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.ArcLeft, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.ArcRight, new ParameterInfo(CommandCategory.ExtGeometry, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Control));
            // All six ThreeD rows below are exactly the six commands listed in Is3DParameter. The
            // projector-aware queries drop the whole category for projectors that report no 3D
            // support.
            parameters.Add(ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.ControlLocked));
            // SynchOffset3D is the only ranged row in the 3D group, 0 to 200 with 100 as the third
            // value.
            parameters.Add(ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.SyncRef3D, new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.DLPlink3D, new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", ParameterFlags.ControlLocked));
            // EdgeBlendStatus and EdgeBlendAlignPattern are bool rows that also pass 0, 1, 0.
            parameters.Add(ProjectorCommand.EdgeBlendStatus, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendAlignPattern, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.Control));
            // Edge-blend widths take 0 to 500 per side, starting at 0.
            parameters.Add(ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Control));
            // BLU side rows allow 0 to 32.
            parameters.Add(ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendBLULeft, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendBLURight, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.Control));
            // Colour rows allow 0 to 255, the range of one unsigned byte.
            parameters.Add(ProjectorCommand.EdgeBlendBLURed, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendBLUGreen, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.EdgeBlendBLUBlue, new ParameterInfo(CommandCategory.ExtCalib, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.Control));
            // Sharpness is the only row here with range 0 to 15, starting at 10, which is not the
            // midpoint of that range.
            parameters.Add(ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.ExtDisplay, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.ControlLocked));
            // The five noise-reduction rows share the NoiseReduction enum and differ only by
            // command key and label.
            parameters.Add(ProjectorCommand.TemporalNoiseReduction, new ParameterInfo(CommandCategory.ExtDisplay, ProjectorCommand.TemporalNoiseReduction, typeof(NoiseReduction), "Temporal", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.BlockNoiseReduction, new ParameterInfo(CommandCategory.ExtDisplay, ProjectorCommand.BlockNoiseReduction, typeof(NoiseReduction), "Block", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.MosquitoNoiseReduction, new ParameterInfo(CommandCategory.ExtDisplay, ProjectorCommand.MosquitoNoiseReduction, typeof(NoiseReduction), "Mosquito", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.HorizontalNoiseReduction, new ParameterInfo(CommandCategory.ExtDisplay, ProjectorCommand.HorizontalNoiseReduction, typeof(NoiseReduction), "Horizontal", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.VerticalNoiseReduction, new ParameterInfo(CommandCategory.ExtDisplay, ProjectorCommand.VerticalNoiseReduction, typeof(NoiseReduction), "Vertical", ParameterFlags.Control));
            // EdgeBlanking ranges differ by axis: top and bottom allow 0 to 360, and left and
            // right allow 0 to 534.
            parameters.Add(ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.EdgeBlanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.EdgeBlanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.EdgeBlanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.EdgeBlanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Control));
            // Setup rows are all enum or bool typed, with no numeric triples. The flag varies by
            // row: Control for most, and ControlLocked for CoolingCondition and ScreenSetting.
            parameters.Add(ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.StartupLogo, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.BlankScreen, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Trigger1, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Trigger2, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.AutoSource, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.CoolingCondition, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.ScreenSetting, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.ControlLocked));
            // HighAltitude uses the Altitude3 enum, while AltitudeInfo further down uses its own
            // AltitudeInfo type under StatusCond.
            parameters.Add(ProjectorCommand.HighAltitude, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude3), "High Altitude", ParameterFlags.Control));
            // Every OsdSettings row uses ControlLocked, including the bool message-box row.
            parameters.Add(ProjectorCommand.OSDLanguage, new ParameterInfo(CommandCategory.OsdSettings, ProjectorCommand.OSDLanguage, typeof(OSDLanguage1), "OSD Language", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.OSDMenuPos, new ParameterInfo(CommandCategory.OsdSettings, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.OSDTransparency, new ParameterInfo(CommandCategory.OsdSettings, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.OSDTimer, new ParameterInfo(CommandCategory.OsdSettings, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.OSDMessageBox, new ParameterInfo(CommandCategory.OsdSettings, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.ControlLocked));
            // Recall and save share the MemoryPreset type but take different flags. SaveMemory is
            // the only row in the table that uses ControlUnlocked, so a ControlLocked mask picks
            // recall and not save.
            parameters.Add(ProjectorCommand.RecallMemory, new ParameterInfo(CommandCategory.Memory, ProjectorCommand.RecallMemory, typeof(MemoryPreset), "Recall Preset", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.SaveMemory, new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SaveMemory, typeof(MemoryPreset), "Save Preset", ParameterFlags.ControlUnlocked));
            // Network mode, DHCP, the control switch and network power use Control. The address
            // rows (IP, subnet, gateway, DNS and MAC) are strings that use ControlLocked.
            parameters.Add(ProjectorCommand.NetworkMode, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.NetworkMode, typeof(NetworkMode), "Net Mode", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", ParameterFlags.Control));
            // Address values are typed as plain strings, so no format is enforced by this table.
            parameters.Add(ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.LanGateway, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.LanDNS, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.ControlLocked));
            parameters.Add(ProjectorCommand.LanAmxControl, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.LanPower, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.LanPower, typeof(bool), "Net Power", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.LanMac, new ParameterInfo(CommandCategory.SettingsNetwork, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.ControlLocked));
            // Shutter and Power are bool rows that give 0, 1, 0, under the Light category.
            parameters.Add(ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Light, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Power, new ParameterInfo(CommandCategory.Light, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Control));
            // StatusMain rows are all General. Most are typed as string, including numeric-looking
            // values such as the refresh rates, pixel clock and total hours.
            parameters.Add(ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.SoftwareVersion, typeof(string), "S/W version", ParameterFlags.General));
            parameters.Add(ProjectorCommand.Serial, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.General));
            parameters.Add(ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.General));
            // ActiveSource reuses InputEV, so it shares its value set with the Input row in the
            // Source category.
            parameters.Add(ProjectorCommand.ActiveSource, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.ActiveSource, typeof(InputEV), "Active Source", ParameterFlags.General));
            parameters.Add(ProjectorCommand.Signal, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.General));
            parameters.Add(ProjectorCommand.HRefresh, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.General));
            parameters.Add(ProjectorCommand.VRefresh, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.General));
            parameters.Add(ProjectorCommand.PixelClock, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.General));
            parameters.Add(ProjectorCommand.TotalHours, new ParameterInfo(CommandCategory.StatusMain, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.General));
            // The StatusCond label "Altitude" appears twice, on AtmosphereAltitude (string) and
            // AltitudeInfo (AltitudeInfo type). Only the key separates them.
            parameters.Add(ProjectorCommand.ACVoltage, new ParameterInfo(CommandCategory.StatusCond, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.General));
            parameters.Add(ProjectorCommand.AtmosphereAltitude, new ParameterInfo(CommandCategory.StatusCond, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.General));
            parameters.Add(ProjectorCommand.AtmospherePressure, new ParameterInfo(CommandCategory.StatusCond, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.General));
            // Degree readings are typed int but carry no range, like every other General row.
            parameters.Add(ProjectorCommand.TiltDegree, new ParameterInfo(CommandCategory.StatusCond, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.General));
            parameters.Add(ProjectorCommand.PortraitDegree, new ParameterInfo(CommandCategory.StatusCond, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.General));
            parameters.Add(ProjectorCommand.Tilt, new ParameterInfo(CommandCategory.StatusCond, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.General));
            parameters.Add(ProjectorCommand.AltitudeInfo, new ParameterInfo(CommandCategory.StatusCond, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.General));
            parameters.Add(ProjectorCommand.LaserPowerInfo, new ParameterInfo(CommandCategory.StatusCond, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.General));
            // StatusTemp rows are General ints without ranges; WaterPumpSpeed shares the category
            // with the temperature rows.
            parameters.Add(ProjectorCommand.PowerInTemperature, new ParameterInfo(CommandCategory.StatusTemp, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.General));
            parameters.Add(ProjectorCommand.RadiatorInTemperature, new ParameterInfo(CommandCategory.StatusTemp, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.General));
            parameters.Add(ProjectorCommand.DmdTemperature, new ParameterInfo(CommandCategory.StatusTemp, ProjectorCommand.DmdTemperature, typeof(int), "DMD Temp", ParameterFlags.General));
            parameters.Add(ProjectorCommand.LaserBank1Temperature, new ParameterInfo(CommandCategory.StatusTemp, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.General));
            parameters.Add(ProjectorCommand.LaserBank2Temperature, new ParameterInfo(CommandCategory.StatusTemp, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.General));
            parameters.Add(ProjectorCommand.WaterPumpSpeed, new ParameterInfo(CommandCategory.StatusTemp, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.General));
            // ErrorStatus is enum-typed and ErrorCode is a string, both under StatusErr.
            parameters.Add(ProjectorCommand.ErrorStatus, new ParameterInfo(CommandCategory.StatusErr, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.General));
            parameters.Add(ProjectorCommand.ErrorCode, new ParameterInfo(CommandCategory.StatusErr, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.General));
            parameters.Add(ProjectorCommand.IREnable, new ParameterInfo(CommandCategory.SettingsIr, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.Control));
            // IRCode takes 0 to 99, starting at 0.
            parameters.Add(ProjectorCommand.IRCode, new ParameterInfo(CommandCategory.SettingsIr, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Control));
            // The PIP rows use Control. PipInput has its own PipInputEV type rather than InputEV,
            // so its value set is separate from the main input's.
            parameters.Add(ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.ExtPip, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.ExtPip, ProjectorCommand.PipInput, typeof(PipInputEV), "PIP Input", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.ExtPip, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Control));
            // The three AutoPower switches are bool rows that also give 0, 1, 0.
            parameters.Add(ProjectorCommand.AutoPowerOff, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.AutoPowerOn, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Control));
            parameters.Add(ProjectorCommand.SchedulePower, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.Control));
            // Schedule day and time rows are untyped strings with no range, so any validation of
            // their format happens outside this table.
            parameters.Add(ProjectorCommand.Schedule1OnDay, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Schedule1OnTime, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Schedule1OffDay, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Schedule1OffTime, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Schedule2OnDay, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Schedule2OnTime, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Schedule2OffDay, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Schedule2OffTime, new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Control));
            // Date and Time are plain strings, like the schedule rows.
            parameters.Add(ProjectorCommand.Date, new ParameterInfo(CommandCategory.TimeClock, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Control));
            parameters.Add(ProjectorCommand.Time, new ParameterInfo(CommandCategory.TimeClock, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Control));
            // TimeZone takes -11 to 12, which gives 24 whole values including 0, starting at 0.
            parameters.Add(ProjectorCommand.TimeZone, new ParameterInfo(CommandCategory.TimeClock, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Control));

            // Returns the filled dictionary, which the Parameters getter stores in _parameters.
            return parameters;
        }

        /// <summary>
        /// Returns the command keys whose ParameterInfo.Category equals the argument, in the
        /// dictionary's enumeration order. A category with no rows gives an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            var keys = new List<ProjectorCommand>();
            // Reading Parameters here triggers the one-time table build if no earlier call has
            // done it.
            foreach (KeyValuePair<ProjectorCommand,ParameterInfo> item in Parameters)
                if (item.Value.Category == category)
                {
                    keys.Add(item.Key);
                }
            // A new list is returned on each call, so callers can change it without affecting the
            // table.
            return keys;
        }

        /// <summary>
        /// Returns the keys of every row whose flags contain all bits of the mask. For example, a
        /// mask of ControlLocked | ProtocolPreset requires both bits, so a row with only
        /// ControlLocked is left out. A zero mask matches every row, including Invalid, because x
        /// &amp; 0 == 0.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            var keys = new List<ProjectorCommand>();
            // Uses the same all-bits test as the projector-aware overloads below, so the overloads
            // differ only in the extra 3D and lamp filtering.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
                if ((item.Value.Flags & flags) == flags)
                {
                    keys.Add(item.Key);
                }
            return keys;
        }

        /// <summary>
        /// Like the flag-mask overload, but it also applies the projector's capabilities. Rows in
        /// the 3D group are skipped when Is3DProjector is false, and Lamp-category rows are kept
        /// only if they belong to the set for the projector's lamp count. The projector is
        /// dereferenced only after a row passes the flag test, so with a null projector and a mask
        /// that matches nothing the call returns an empty list instead of throwing.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Filled with keys in enumeration order. GetParameterInfo(Projector, ParameterFlags)
            // applies the same filter and collects the values instead, so a change to one filter
            // must be repeated in the other to keep the two results matching.
            var keys = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                ProjectorCommand key = item.Key;

                // Every requested bit must be present. Rows that fail this test never reach the
                // projector checks below.
                if ((item.Value.Flags & flags) == flags)
                {
                    // The && stops early, so Is3DParameter runs only for projectors without 3D
                    // support. For a 3D projector all six 3D rows pass straight through to the
                    // category check.
                    if (!projector.Is3DProjector && Is3DParameter(key))
                        continue;

                    // Only Lamp-category rows go through the lamp-count switch. Every other row
                    // that got this far is added unconditionally by the else branch.
                    if (item.Value.Category == CommandCategory.Lamp)
                    {
                        // LampCount is cast to int and compared to 1, 2 and 4. Any other count,
                        // such as 0 or 3, matches no case, so every Lamp row is dropped for that
                        // projector while non-lamp rows are still returned.
                        switch ((int)projector.LampCount)
                        {
                            // With one lamp, only the four commands in IsSingleLampParameter are
                            // kept, so SwitchLampDrive and the lamp 2 to 4 commands are excluded.
                            case 1:
                                if (IsSingleLampParameter(key))
                                    keys.Add(item.Key);
                                break;

                            // With two lamps, the eight dual-lamp commands are kept: the single
                            // set plus lamp 2 and SwitchLampDrive.
                            case 2:
                                if (IsDualLampParameter(key))
                                    keys.Add(item.Key);
                                break;

                            // With four lamps, all fourteen commands in IsQuadLampParameter are
                            // kept, covering lamps 1 to 4.
                            case 4:
                                if (IsQuadLampParameter(key))
                                    keys.Add(item.Key);
                                break;
                        }
                    }
                    else
                        keys.Add(item.Key);
                }
            }
            // A new list on every call. An empty list means nothing passed the mask, 3D and lamp
            // filters.
            return keys;
        }

        /// <summary>
        /// Same filtering as GetParameters(Projector, ParameterFlags), but it collects the
        /// ParameterInfo objects, so callers get category, type, label and range without a second
        /// dictionary lookup per key.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            var keys = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                ProjectorCommand key = item.Key;

                // Same all-bits flag test as the key-returning overload. A zero mask lets every
                // row through to the projector checks.
                if ((item.Value.Flags & flags) == flags)
                {
                    // Drops all six 3D rows for a projector that reports no 3D support, matching
                    // the key-returning overload.
                    if (!projector.Is3DProjector && Is3DParameter(key))
                        continue;

                    // Lamp rows are handled by lamp count. All other rows that pass the flag and
                    // 3D tests are added as they are.
                    if (item.Value.Category == CommandCategory.Lamp)
                    {
                        // Counts other than 1, 2 or 4 fall through the switch, so no Lamp rows are
                        // added for them.
                        switch ((int)projector.LampCount)
                        {
                            case 1:
                                if (IsSingleLampParameter(key))
                                    keys.Add(item.Value);
                                break;

                            case 2:
                                if (IsDualLampParameter(key))
                                    keys.Add(item.Value);
                                break;

                            case 4:
                                if (IsQuadLampParameter(key))
                                    keys.Add(item.Value);
                                break;
                        }
                    }
                    else
                        keys.Add(item.Value);
                }
            }
            // The list holds the same ParameterInfo references that the table stores, not new
            // objects.
            return keys;
        }

        /// <summary>
        /// Category filter returning the ParameterInfo values as an array rather than keys. A
        /// category with no rows gives an empty array.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            var parameters = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
                if (item.Value.Category == category)
                {
                    parameters.Add(item.Value);
                }
            // ToArray gives a new array each call, so resizing or reordering it does not touch the
            // table.
            return parameters.ToArray();
        }

        /// <summary>
        /// True for exactly the six commands placed in the ThreeD category in CreateParameterTable.
        /// The projector-aware queries use it to hide those rows from projectors without 3D
        /// support. A new 3D command needs a case here as well as a table row, or it would still be
        /// returned for non-3D projectors.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Stacked case labels share the one return true. Any command not listed falls out
                // of the switch and returns false.
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SyncRef3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.DLPlink3D:
                case ProjectorCommand.SynchOffset3D:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Four commands are valid on a one-lamp projector: lamp mode plus lamp 1's status, hours
        /// and brightness setting. Each command here is also present in the dual and quad sets.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // LampMode appears in all three lamp sets, so it is kept for every supported lamp
                // count.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Light1BrightnessSetting:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Eight commands for a two-lamp projector: the four single-lamp ones, their lamp 2
        /// counterparts, and SwitchLampDrive, which is absent from the single set.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // SwitchLampDrive is listed only in the dual and quad sets, so a one-lamp
                // projector never gets it.
                case ProjectorCommand.SwitchLampDrive:
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Light1BrightnessSetting:
                case ProjectorCommand.Light2BrightnessSetting:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Fourteen commands for a four-lamp projector: SwitchLampDrive, LampMode, and status,
        /// hours and brightness setting for each of lamps 1 to 4. It includes every command of the
        /// dual set.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Order of the case labels has no effect. Only membership decides the result.
                case ProjectorCommand.SwitchLampDrive:
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Light1BrightnessSetting:
                case ProjectorCommand.Light2BrightnessSetting:
                case ProjectorCommand.Light3BrightnessSetting:
                case ProjectorCommand.Light4BrightnessSetting:
                    return true;
            }

            // Reached for any command not listed above, including every non-lamp command.
            return false;
        }
    }
}
