/*
 * Builds, once and on demand, a static table that maps each ProjectorCommand to a ParameterInfo
 * holding its category, value type, label, numeric bounds and access flags, and answers queries
 * over that table. The Parameters getter creates the table through CreateParameterTable on first
 * read and caches it in _parameters. The GetParameters and GetParameterInfo overloads read the
 * table through Parameters. The projector-aware overloads
 * combine a flag match with Is3DParameter and the three lamp-count predicates to drop entries the
 * given Projector cannot use. Result order in every returned list follows the dictionary's
 * enumeration.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    /// <summary>
    /// Has only static members, so every query works on the one shared table rather than on
    /// per-instance state.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Cache for the table. It stays null until the Parameters getter first runs, and nothing
        /// else in the class assigns it.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary on every call; only the Parameters getter calls it, when the
        /// cache is empty. Entries are stored through the indexer, so a command written twice keeps
        /// the later ParameterInfo instead of throwing as Add would. The numbers after each label
        /// are the lower bound, the upper bound and then the default; for example, Laser power
        /// passes 35, 100, 100, so 100 is both its ceiling and its starting value. Entries given no
        /// numbers, such as the network address strings or LaserHours, carry no range at all.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Keyed by ProjectorCommand, so each command has at most one ParameterInfo. Labels are
            // not unique: TCGD RX appears in both TCGD groups, and H-Keystone, Rotation and
            // Altitude each appear twice, so the command, not the label, identifies a setting. The
            // Invalid entry just below uses the one-argument constructor, so even the Invalid
            // command resolves to an entry in this table.
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Invalid:
            table[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);

            // Discovery
            table[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus,
                typeof(string), "Discovery", ParameterFlags.Read);

            //--------------------------------------------------------------------------------
            // Input:
            table[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,
                typeof(Input), "Input source", 0, 7, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Input above and TestPattern here spell out Read, Write and GlobalSetting, so a query
            // for GlobalSetting matches them. Entries marked ReadWrite match such a query only if
            // that value itself contains the GlobalSetting bit. TestPattern allows twelve values,
            // 0 through 11, and starts at 0.
            table[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern,
                typeof(TestPattern), "Test pattern", 0, 11, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //------------------------------------------------------------------------------------
            // Lens:
            table[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock,
                typeof(bool), "Lens lock", 0, 1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // LensLock above and LensType here pass only two numbers after the label and no third
            // value before the flags, so they go through a different constructor overload from
            // their neighbours. Both span 0 to 1.
            table[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType,
                typeof(LensType), "Lens type", 0, 1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //------------------------------------------------------------------------------------
            // Color:
            table[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace,
                typeof(ColorSpace), "Color Space", 0, 4, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // ColorMode and ColorTemp use ReadWrite rather than the explicit Read | Write |
            // GlobalSetting that ColorSpace above uses, so a GlobalSetting query can return part
            // of the Color category without the rest.
            table[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode,
                typeof(ColorMode), "Colour Mode", 0, 3, 0,
                ParameterFlags.ReadWrite);
            // ColorTemp's default of 5 equals its upper bound; it is the only Color entry whose
            // default is not 0.
            table[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp,
                typeof(ColorTemp), "Colour Temperature", 0, 5, 5,
                ParameterFlags.ReadWrite);

            //--------------------------------------------------------------------------
            // ColorMax:
            table[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax,
                typeof(ColorMax), "ColorMax", 0, 3, 0,
                ParameterFlags.ReadWrite);
            // The eight MCGD coordinates are X and Y for each of R, G, B and W. They sit in their
            // own ColorMaxMCGD category apart from ColorMax, so a query for
            // CommandCategory.ColorMax returns only the ColorMax selector above. Each one accepts
            // 0 to 999, which is 1000 steps, and starts at 0.
            table[ProjectorCommand.UserMCGDRX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDRX,
                typeof(int), "MCGD RX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserMCGDRY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDRY,
                typeof(int), "MCGD RY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserMCGDGX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDGX,
                typeof(int), "MCGD GX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserMCGDGY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDGY,
                typeof(int), "MCGD GY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserMCGDBX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDBX,
                typeof(int), "MCGD BX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserMCGDBY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDBY,
                typeof(int), "MCGD BY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserMCGDWX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDWX,
                typeof(int), "MCGD WX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserMCGDWY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDWY,
                typeof(int), "MCGD WY", 0, 999, 0,
                ParameterFlags.ReadWrite);

            // The first TCGD set holds fourteen coordinates, X and Y for each of R, G, B, C, M, Y
            // and W. All are in ColorMaxTCGD1 and have the same 0 to 999 range and 0 default as
            // the MCGD entries.
            table[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDRX,
                typeof(int), "TCGD RX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDRY,
                typeof(int), "TCGD RY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDGX,
                typeof(int), "TCGD GX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDGY,
                typeof(int), "TCGD GY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDBX,
                typeof(int), "TCGD BX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDBY,
                typeof(int), "TCGD BY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            // From CX onward the set adds the C, M and Y points, which the MCGD group does not
            // have.
            table[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDCX,
                typeof(int), "TCGD CX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDCY,
                typeof(int), "TCGD CY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDMX,
                typeof(int), "TCGD MX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDMY,
                typeof(int), "TCGD MY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDYX,
                typeof(int), "TCGD YX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDYY,
                typeof(int), "TCGD YY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDWX,
                typeof(int), "TCGD WX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDWY,
                typeof(int), "TCGD WY", 0, 999, 0,
                ParameterFlags.ReadWrite);

            // The second TCGD set repeats the first set's labels exactly but uses the commands
            // ending in 2 and the ColorMaxTCGD2 category. A list showing both sets would have
            // identical label pairs, and only the category or the command tells them apart.
            table[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDRX2,
                typeof(int), "TCGD RX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDRY2,
                typeof(int), "TCGD RY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDGX2,
                typeof(int), "TCGD GX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDGY2,
                typeof(int), "TCGD GY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDBX2,
                typeof(int), "TCGD BX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDBY2,
                typeof(int), "TCGD BY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDCX2,
                typeof(int), "TCGD CX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDCY2,
                typeof(int), "TCGD CY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDMX2,
                typeof(int), "TCGD MX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDMY2,
                typeof(int), "TCGD MY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDYX2,
                typeof(int), "TCGD YX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDYY2,
                typeof(int), "TCGD YY", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDWX2,
                typeof(int), "TCGD WX", 0, 999, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDWY2,
                typeof(int), "TCGD WY", 0, 999, 0,
                ParameterFlags.ReadWrite);

            //--------------------------------------------------------------------------
            // Manual Color Matching:
            table[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.AutoTestPattern,
                typeof(bool), "Auto Test Pattern", 0, 1,0, ParameterFlags.ReadWrite);
            // Manual colour matching holds AutoTestPattern above, a bool from 0 to 1 defaulting to
            // 0, and then 21 int controls: hue, saturation and gain for six colours, plus three
            // white balance channels. Each runs 0 to 200 with default 100, the midpoint of that
            // range.
            table[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed,
                typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen,
                typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue,
                typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan,
                typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta,
                typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow,
                typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed,
                typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen,
                typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue,
                typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan,
                typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta,
                typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow,
                typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed,
                typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen,
                typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue,
                typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan,
                typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta,
                typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow,
                typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            // White balance covers only red, green and blue, not the six colours used by the hue,
            // saturation and gain entries above, so the group is not a full grid of six colours by
            // four controls.
            table[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed,
                typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen,
                typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue,
                typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.ReadWrite);

            //------------------------------------------------------------------------------------
            // Color lifts and gains:
            table[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedGain,
                typeof(int), "Red gain", 0, 200, 100, ParameterFlags.ReadWrite);
            // Lifts and gains form their own ColorLiftsAndGains category, separate from the HSG
            // gains in manual colour matching. Red gain here and Red Gain there differ only in
            // case, and a category query returns one set or the other, never both. All six run 0
            // to 200 with default 100.
            table[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenGain,
                typeof(int), "Green gain", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueGain,
               typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedLift,
                typeof(int), "Red lift", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenLift,
                typeof(int), "Green lift", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueLift,
               typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.ReadWrite);

            //------------------------------------------------------------------------------------
            // Image:
            table[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness,
                typeof(int), "Brightness", 0, 200, 100, ParameterFlags.ReadWrite);
            // Brightness, Contrast, Hue and Saturation run 0 to 200, centred on 100, and are
            // marked ReadWrite. Gamma, Freeze and DarkTime in the same Image category carry
            // GlobalSetting explicitly, so a GlobalSetting query can split this category.
            table[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast,
                typeof(int), "Contrast", 0, 200, 100, ParameterFlags.ReadWrite);
            // Gamma defaults to 3 within 0 to 11, so its default is neither 0 nor the top of its
            // range.
            table[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma,
                typeof(Gamma), "Gamma", 0, 11, 3,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue,
                typeof(int), "Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation,
                typeof(int), "Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            table[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze,
                typeof(bool), "Freeze", 0, 1, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // DarkTime is an Image bool and is not DarkTime3D. Is3DParameter lists only
            // DarkTime3D, so this entry stays in the projector-aware results on projectors without
            // 3D.
            table[ProjectorCommand.DarkTime] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DarkTime,
                typeof(bool), "Dark time", 0, 1, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
 
            //------------------------------------------------------------------------------------
            // Laser:
            table[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode,
                typeof(LaserMode), "Laser mode", 0, 2, 1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // LaserMode above allows 0 to 2 and starts at 1. LaserPower is the one Laser setting
            // with a lower bound above zero: values run 35 to 100, so 0 or anything below 35 is
            // outside its stated range, and its default sits at the ceiling.
            table[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower,
                typeof(int), "Laser power", 35, 100, 100,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // LaserHours passes no numbers and only Read, so any query that requires Write leaves
            // it out. It is typed int, whereas TotalHours in the information group is a string.
            table[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours,
                typeof(int), "Laser Hours", ParameterFlags.Read);
            // ConstantBrightness is in the Laser category, so a category query returns it with
            // LaserMode and LaserPower rather than with the Image settings.
            table[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness,
                typeof(bool), "Constant brightness", 0, 1, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //------------------------------------------------------------------------------------
            // Geometry:
            table[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan,
                typeof(Overscan), "Overscan percentage", 0, 2, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Overscan above allows 0 to 2. AspectRatio allows 0 to 8 and starts at 7 rather than
            // 0.
            table[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio,
                typeof(AspectRatio), "Aspect Ratio", 0, 8, 7,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom,
                typeof(int), "Digital Zoom", 0, 100, 0,
                ParameterFlags.ReadWrite);
            // DigitalPan and the entry after it are signed and centred on 0. Pan spans -1280 to
            // 1280, which is 2561 steps. The DigitalScan command, labelled Digital Shift, spans
            // -720 to 720, which is 1441 steps. DigitalZoom above runs only from 0 to 100.
            table[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPan,
                typeof(int), "Digital Pan", -1280, 1280, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScan,
                typeof(int), "Digital Shift", -720, 720, 0,
                ParameterFlags.ReadWrite);

            //------------------------------------------------------------------------------------
            // VGA Setup:
            table[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGATracking,
                typeof(int), "Tracking", 0, 200, 100,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // VGA Tracking above and Sync Level here carry GlobalSetting explicitly, while VGA
            // Phase is only ReadWrite, so a flag query can return part of this group.
            table[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASyncLevel,
                typeof(int), "Sync Level", 0, 200, 100,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase,
                typeof(int), "VGA Phase", 0, 200, 100,
                ParameterFlags.ReadWrite);

            //------------------------------------------------------------------------------------
            // Warp:
            table[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpCustomMode,
                typeof(WarpCustomMode2), "Warp custom", 0, 2, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // WarpCustomMode above uses the WarpCustomMode2 enum type with 0 to 2; ActiveWarp uses
            // WarpMode with 0 to 4. Every entry from here through the arc settings is in the Warp
            // category. The sub-headings below exist only as comments, so a Warp category query
            // returns the keystone, rotation, pin barrel, corner and arc values all together.
            table[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp,
                typeof(WarpMode), "Warp mode", 0, 4, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // None:
            table[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone,
                typeof(int), "H-Keystone", -470, 470, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The two keystone axes have different symmetric ranges: H-Keystone above spans -470
            // to 470 and V-Keystone spans -400 to 400. The keystone rotation after this entry
            // spans only -10 to 10.
            table[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone,
                typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.KeyStoneRotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.KeyStoneRotation,
                typeof(int), "Rotation", -10, 10, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Custom Mode - basic:
            table[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation,
                typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Custom Mode - Uniformity Correction:
            table[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HPinBarrel,
                typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // HPinBarrel above and VPinBarrel here run -150 to 300, so their default of 0 is not
            // the midpoint, which is 75. The pin barrel keystone and rotation entries below reuse
            // the labels H-Keystone and Rotation with narrower ranges of ±60, ±40 and ±10.
            table[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VPinBarrel,
                typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.PinBarrelKeystoneH] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelKeystoneH,
                typeof(int), "H-Keystone", -60, 60, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.PinBarrelKeystoneV] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelKeystoneV,
                typeof(int), "V-keystone", -40, 40, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.PinBarrelRotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelRotation,
                typeof(int), "Rotation", -10, 10, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Custom Mode - 4 Corner:
            table[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX,
                typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Every corner uses ±192 for X and ±120 for Y, all defaulting to 0. Changing one
            // corner's bounds without the others would give that corner a different span from the
            // other three.
            table[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY,
                typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX,
                typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY,
                typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX,
                typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY,
                typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX,
                typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY,
                typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Arc Curve Correction:
            table[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop,
                typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // All four arc edges share one symmetric range, -150 to 150, with default 0.
            table[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom,
                typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft,
                typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight,
                typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //------------------------------------------------------------------------------------
            // 3D Settings:
            table[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D,
                typeof(Format3D), "3D format", 0, 2, 0,
                ParameterFlags.ReadWrite);
            // Every 3D entry here is named in Is3DParameter, so the projector-aware queries drop
            // all of them when projector.Is3DProjector is false. That filter checks the command,
            // not the Settings3D category, so a new command added to this category must also be
            // added to Is3DParameter to be hidden.
            table[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D,
                typeof(DarkTime3D), "3D Dark time", 0, 2, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D,
                typeof(Dominance3D), "3D Dominance", 0, 1, 0,
                ParameterFlags.ReadWrite);
            // SynchOffset3D runs 0 to 200, centred on 100, like the image sliders. SyncRef3D below
            // uses the EmitterOutControl3D enum type and defaults to 1, its upper bound.
            table[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D,
                typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncRef3D,
                typeof(EmitterOutControl3D), "3D Sync ref", 0, 1, 1,
                ParameterFlags.ReadWrite);
            // DLPlink3D is the last case in Is3DParameter as well. It is only ReadWrite, while
            // DarkTime3D and SynchOffset3D carry GlobalSetting.
            table[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D,
                typeof(bool), "3D DLP link", 0, 1, 0, ParameterFlags.ReadWrite);

            //-------------------------------------------------------------------------------------
            // Edge Blend:
            table[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendStatus,
                typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // EdgeBlendStatus above and the align pattern here are bools that default to 0.
            table[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendAlignPattern,
                typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The four edge blend blanking widths run 100 to 500 with default 199. That default is
            // inside the range but is not its midpoint of 300. The BLU edge values below run 0 to
            // 32.
            table[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendTop,
                typeof(int), "Top blanking", 100, 500, 199, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBottom,
                typeof(int), "Bottom blanking", 100, 500, 199, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendLeft,
                typeof(int), "Left blanking", 100, 500, 199, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendRight,
                typeof(int), "Right blanking", 100, 500, 199, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUTop,
                typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBottom,
                typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLULeft,
                typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURight,
                typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The EB Red, Green and Blue entries use commands named BLU but carry colour labels.
            // Like the BLU edges, they run 0 to 32 and start at 0.
            table[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURed,
                typeof(int), "EB Red", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUGreen,
                typeof(int), "EB Green", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBlue,
                typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //------------------------------------------------------------------------------------
            // Video Filters:
            table[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness,
                typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.ReadWrite);
            // Sharpness above starts at 10, its maximum. NoiseReductionLevel starts at 2 within 0
            // to 3.
            table[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.NoiseReductionLevel,
                typeof(NoiseReduction), "Noise reduction level", 0, 3, 2,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //--------------------------------------------------------------------------
            // Blanking:
            table[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop,
                typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Blanking ranges differ by axis: top and bottom run 0 to 360, and left and right run
            // 0 to 534. This is the Blanking category, separate from the edge blend entries, even
            // though labels such as Top Blanking and Top blanking differ only in case.
            table[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom,
                typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft,
               typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight,
                typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //--------------------------------------------------------------------------
            // Setup:
            table[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation,
                typeof(Orientation), "Orientation", 0, 4, 4,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Orientation above defaults to 4, the top of 0 to 4. StartupLogo defaults to 1.
            table[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo,
                typeof(bool), "Startup Logo", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen,
                typeof(BlankScreen), "Blank Screen", 0, 2, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Trigger1 and Trigger2 share the Trigger enum type and the same 0 to 13 range, so
            // both offer the same fourteen values.
            table[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1,
                typeof(Trigger), "Trigger 1", 0, 13, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2,
                typeof(Trigger), "Trigger 2", 0, 13, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource,
                typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // CoolingCondition and ScreenSetting are only ReadWrite, unlike the Setup entries
            // around them that add GlobalSetting. CoolingCondition defaults to 3, its upper bound.
            table[ProjectorCommand.CoolingCondition] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.CoolingCondition,
                typeof(CoolingCondition), "Cooling condition", 0, 3, 3,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting,
                typeof(ScreenSetting), "Screen setting", 0, 2, 0,
                ParameterFlags.ReadWrite);
            // HighAltitude is the only enum entry whose range starts at 1: it allows 1 to 3 with
            // default 2, so 0 is outside its stated range.
            table[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude,
                typeof(Altitude), "High  Altitude", 1, 3, 2,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyPower,
                typeof(StandbyPower), "Standby power", 0, 2, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyPeriod,
                typeof(StandbyPeriod), "Standby period", 0, 2, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// InstantStartup defaults to 1, whereas StandbyPower and StandbyPeriod above both
			// start at 0.
			table[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.InstantStartup,
				typeof(bool), "Instant startup", 0, 1, 1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			//--------------------------------------------------------------------------
			// OSD:
			table[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage,
                typeof(OSDLanguage), "OSD Language", 0, 6, 0,
                ParameterFlags.ReadWrite);
            // All OSD entries are only ReadWrite. OSDLanguage above allows seven values, 0 to 6.
            // The menu position defaults to 4, the top of 0 to 4, and the timer defaults to 2
            // within 0 to 3.
            table[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos,
                typeof(OSDMenuPosition), "OSD Menu Position", 0, 4, 4,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency,
                typeof(OSDTransparency), "OSD Transparency", 0, 3, 0,
                ParameterFlags.ReadWrite);
            table[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer,
                typeof(OSDTimer), "OSD Timer", 0, 3, 2,
                ParameterFlags.ReadWrite);
            // OSD Messages is a bool that defaults to 1.
            table[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox,
                typeof(bool), "OSD Messages", 0, 1, 1,
                ParameterFlags.ReadWrite);

            //------------------------------------------------------------------------------------
            // Presets:
            table[ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.RecallMemory,
                typeof(MemoryPreset), "Recall Preset", 0, 4, 4,
                ParameterFlags.ReadWrite);
            // SaveMemory carries only Write, so a Read query never returns it and a Write query
            // does. RecallMemory above shares its MemoryPreset type, its 0 to 4 range and its
            // default of 4, but it is ReadWrite.
            table[ProjectorCommand.SaveMemory] = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.SaveMemory,
                typeof(MemoryPreset), "Save Preset", 0, 4, 4,
                ParameterFlags.Write);

            //------------------------------------------------------------------------------------
            // Network:
            table[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,
                typeof(bool), "DHCP", 0, 1, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The IP, subnet, gateway, DNS and MAC entries are strings with no range, so this
            // table places no bounds on them. DHCP above and the LanAmxControl entry below are
            // bools; LanAmxControl defaults to 1.
            table[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,
                typeof(string), "Net IP", ParameterFlags.ReadWrite);
            table[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,
                typeof(string), "Net Subnet", ParameterFlags.ReadWrite);
            table[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway,
                typeof(string), "Net Gateway", ParameterFlags.ReadWrite);
            table[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS,
                typeof(string), "Net DNS", ParameterFlags.ReadWrite);
            table[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl,
                typeof(bool), "AMX Control", 0, 1, 1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // LanMac is ReadWrite like the other address strings, so a Write query includes it.
            table[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac,
                typeof(string), "Net MAC", ParameterFlags.ReadWrite);

            //------------------------------------------------------------------------------------
            // Status:
            table[ProjectorCommand.PicMute] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.PicMute,
                typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // PicMute, labelled Shutter state, and Power are the two Status entries. Both are
            // bools from 0 to 1 that default to 0, and both carry GlobalSetting.
            table[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power,
                typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //------------------------------------------------------------------------------------
            // Informations:
            table[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion,
                typeof(string), "S/W version", ParameterFlags.Read);
            // The information entries are all Read only with no range. ActiveSource uses the same
            // Input enum type as the writable Input setting, but it is a separate command with its
            // own entry.
            table[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial,
                typeof(string), "Serial number", ParameterFlags.Read);
            table[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName,
                typeof(string), "Model name", ParameterFlags.Read);
            table[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource,
                typeof(Input), "Active Source", ParameterFlags.Read);
            table[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal,
                typeof(string), "Signal", ParameterFlags.Read);
            table[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh,
                typeof(string), "H-Refresh", ParameterFlags.Read);
            table[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh,
                typeof(string), "V-Refresh", ParameterFlags.Read);
            table[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock,
                typeof(string), "Pixel Clock", ParameterFlags.Read);
            // TotalHours is typed string while LaserHours is an int, so code that converts values
            // has to check each entry's recorded type rather than assume every hour count is a
            // number.
            table[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours,
                typeof(string), "Total Hours", ParameterFlags.Read);

            // System Information
            table[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.ACVoltage,
                typeof(string), "AC Voltage", ParameterFlags.Read);
            // System information mixes value types. AtmosphereAltitude and AltitudeInfo both carry
            // the label Altitude, one typed string and the other AltitudeInfo.
            table[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmosphereAltitude,
                typeof(string), "Altitude", ParameterFlags.Read);
            table[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmospherePressure,
                typeof(string), "Pressure", ParameterFlags.Read);
            table[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.TiltDegree,
                typeof(int), "Tilt Degree", ParameterFlags.Read);
            table[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.PortraitDegree,
                typeof(int), "Portrait Degree", ParameterFlags.Read);
            table[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.Tilt,
                typeof(Tilt), "Tilt", ParameterFlags.Read);
            table[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AltitudeInfo,
                typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
            // LaserPowerInfo is a read-only int entry, separate from the writable LaserPower in
            // the Laser category, and it has no range.
            table[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.LaserPowerInfo,
                typeof(int), "Laser Power", ParameterFlags.Read);

            // Thermal Information
            table[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PowerInTemperature,
                typeof(int), "Power In Temp", ParameterFlags.Read);
            // The thermal readings are all read-only ints with no range.
            table[ProjectorCommand.RadiatorInTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.RadiatorInTemperature,
                typeof(int), "Radiator In Temp", ParameterFlags.Read);
            table[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DmdTemperature,
                typeof(int), "DMD Temp", ParameterFlags.Read);
            table[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank1Temperature,
                typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
            table[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank2Temperature,
                typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
            table[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed,
                typeof(int), "Water Pump Speed", ParameterFlags.Read);

            // Error Information
            table[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorStatus,
                typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
            // ErrorStatus uses an enum type, while ErrorCode is a plain string.
            table[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorCode,
                typeof(string), "Error Code", ParameterFlags.Read);

            // IR Setup:
            table[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable,
                typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // IR Code runs 0 to 99 with default 0; IR Enable above defaults to 1.
            table[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode,
                typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // PIP/PBP
            table[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode,
                typeof(bool), "PIP Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // PIP Input allows 0 to 4 and starts at 1; PIP Position allows 0 to 4 and starts at 0.
            table[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput,
                typeof(PipInput), "PIP Input", 0, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition,
                typeof(PipPosition), "PIP Position", 0, 4, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            
            // Power
            table[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff,
                typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The three power switches are bools that default to 0. Two schedules of four strings
            // each follow them.
            table[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn,
                typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower,
                typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Schedule day and time values are strings with no numeric range, but they carry Write
            // and GlobalSetting. A Write query therefore returns them alongside the numeric
            // settings, and its caller has to handle string values.
            table[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay,
                typeof(string), "Schedule 1 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime,
                typeof(string), "Schedule 1 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay,
                typeof(string), "Schedule 1 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime,
                typeof(string), "Schedule 1 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The second schedule mirrors the first, with labels that differ only in the schedule
            // number.
            table[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay,
                typeof(string), "Schedule 2 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime,
                typeof(string), "Schedule 2 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay,
                typeof(string), "Schedule 2 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime,
                typeof(string), "Schedule 2 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Clock Settings
            table[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.Date,
                typeof(string), "Date", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Date above and Time here are strings. TimeZone below is an int from -11 to 12, which
            // is 24 values including 0, and it defaults to 0.
            table[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.Time,
                typeof(string), "Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            table[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.TimeZone,
                typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The Parameters getter stores this dictionary in _parameters, and every query reads
            // it from there.
            return table;
        }

        /// <summary>
        /// Returns every command whose entry is in the given category, found by a linear scan of
        /// the whole table. Each call builds a new list, which is empty when nothing matches. No 3D
        /// or lamp filtering is applied.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            // Results follow the dictionary's enumeration order, which Dictionary does not
            // document as fixed, so a caller that needs a stable order must sort the list.
            foreach (var item in Parameters)
            {
                // Only an exact category match counts. Subgroups such as ColorMaxMCGD are distinct
                // values, so asking for ColorMax does not include them.
                if (item.Value.Category == category)
                    list.Add(item.Key);
            }
            return list;
        }


        /// <summary>
        /// An entry matches when it has every bit in flags; extra bits on the entry are allowed.
        /// For example, asking for Read returns DiscoveryStatus, which has only Read, and Input,
        /// which has Read, Write and GlobalSetting. Asking for Read together with GlobalSetting
        /// keeps Input and drops DiscoveryStatus. Passing no bits makes the test 0 == 0 for every
        /// entry, so the whole table comes back, Invalid included.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (var item in Parameters)
            {
                if ((item.Value.Flags & flags) == flags)
                    list.Add(item.Key);
            }
            return list;
        }


        /// <summary>
        /// Uses the same flag test as the flags-only overload, plus two projector checks. Commands
        /// that Is3DParameter accepts pass only when projector.Is3DProjector is true.
        /// Lamps-category entries pass only when the predicate for the projector's LampCount
        /// accepts them, and a LampCount other than 1, 2 or 4 drops every Lamps entry. The
        /// &amp;&amp; evaluates the flag test first, so projector is read only for entries whose
        /// flags match.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (var item in Parameters)
            {
                // The 3D and lamp predicates take the command, not the ParameterInfo, so the key
                // is held here for them.
                var parameter = item.Key;
                // Parameter match in selected flags and (not 3D or (3D and projector is 3D)))?
                if (((item.Value.Flags & flags) == flags) && (projector.Is3DProjector || !Is3DParameter(parameter)))
                {
                    // The lamp checks run only inside this category. The else-if chain makes
                    // LampCount choose exactly one predicate: a count of 2 consults only
                    // IsDualLampParameter, even for a command that IsQuadLampParameter would
                    // accept.
                    if (item.Value.Category == CommandCategory.Lamps)
                    {
                        if ((projector.LampCount == 1) && IsSingleLampParameter(parameter))
                            list.Add(item.Key);
                        else if ((projector.LampCount == 2) && IsDualLampParameter(parameter))
                            list.Add(item.Key);
                        else if ((projector.LampCount == 4) && IsQuadLampParameter(parameter))
                            list.Add(item.Key);
                    }
                    else
                        list.Add(item.Key);
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the projector-aware GetParameters step for step but collects the ParameterInfo
        /// values instead of the keys. Any change to the filtering in one overload has to be
        /// repeated in the other, or the two will disagree about which settings a projector has.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (var item in Parameters)
            {
                var parameter = item.Key;
                // Parameter match in selected flags and (not 3D or (3D and projector is 3D)))?
                if (((item.Value.Flags & flags) == flags) && (projector.Is3DProjector || !Is3DParameter(parameter)))
                {
                    // The lamp handling here matches the key-returning overload, including
                    // dropping every Lamps entry when LampCount is not 1, 2 or 4.
                    if (item.Value.Category == CommandCategory.Lamps)
                    {
                        if ((projector.LampCount == 1) && IsSingleLampParameter(parameter))
                            list.Add(item.Value);
                        else if ((projector.LampCount == 2) && IsDualLampParameter(parameter))
                            list.Add(item.Value);
                        else if ((projector.LampCount == 4) && IsQuadLampParameter(parameter))
                            list.Add(item.Value);
                    }
                    else
                        list.Add(item.Value);
                }
            }
            return list;
        }

        /// <summary>
        /// Filters by category and returns the values as an array. Unlike the projector-aware
        /// overloads, it applies no 3D or lamp rules, so it returns a 3D setting even for a
        /// projector without 3D.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                if (item.Value.Category == category)
                    list.Add(item.Value);
            }
            // ToArray copies the list into a new array on each call.
            return list.ToArray();
        }

        /// <summary>
        /// Decides by command alone, not by category. It returns true for the twelve listed cases
        /// and false for everything else, so any command left off this list is treated as usable on
        /// every projector.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            bool flag;
            switch (parameter)
            {
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.EmitterOutControl3D:
                case ProjectorCommand.SyncRef3D:
                case ProjectorCommand.DLPlink3D:
                    {
                        flag = true;
                        break;
                    }
                default:
                    {
                        flag = false;
                        break;
                    }
            }
            return flag;
        }

        /// <summary>
        /// Depends on the numeric order of ProjectorCommand. The first test accepts Lamp1Hours and
        /// the member whose value is exactly one higher, because the subtraction gives 0 or 1 for
        /// those two. The &gt;= check comes first so that members below Lamp1Hours, which would
        /// give a negative difference, do not also pass the &lt;= 1 test. Lamp1Starts and
        /// Lamp1Serial are accepted by name. Inserting or reordering enum members next to
        /// Lamp1Hours changes the result without any compile error.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            if ((parameter >= ProjectorCommand.Lamp1Hours && parameter - ProjectorCommand.Lamp1Hours <= 1) || parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Serial)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the single and quad checks, this one names each accepted command, so it does not
        /// depend on enum order. It accepts lamp mode and power, plus hours and starts for lamps 1
        /// and 2.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                    {
                        return true;
                    }
            }
            return false;
        }

        /// <summary>
        /// Accepts LampMode and two enum ranges. The first is Lamp2Hours and the eight members
        /// after it (differences 0 to 8, nine values); the second is Lamp1Starts and the three
        /// after it (differences 0 to 3, four values). Each &gt;= test keeps members below a
        /// range's start from giving a negative difference that would also pass the &lt;= check.
        /// Like the single-lamp check, the result moves if enum members are inserted or reordered.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            if (ProjectorCommand.LampMode == parameter || (parameter >= ProjectorCommand.Lamp2Hours && parameter - ProjectorCommand.Lamp2Hours <= 8) || (parameter >= ProjectorCommand.Lamp1Starts && parameter - ProjectorCommand.Lamp1Starts <= 3))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the table lazily on first read and returns the cached dictionary after that. This
        /// getter is the only place _parameters is filled, and every query reads the table through
        /// it. It returns the live cache, not a copy, so a caller that adds
        /// or replaces entries changes what every later query sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }
    }
}
