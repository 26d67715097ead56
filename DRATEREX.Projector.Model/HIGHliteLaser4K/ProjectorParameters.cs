/*
 * Holds one shared lookup table that maps each ProjectorCommand to a ParameterInfo, and answers
 * queries against it. Each entry carries a category, a value type, a display label, optional
 * integer arguments and access flags. CreateParameterTable builds the table once, when the
 * Parameters property is first read, and every query method enumerates that same dictionary.
 * Callers pick entries by category, by flags, or by flags plus what a Projector reports about
 * itself; the projector overloads drop 3D keys on non-3D units and admit Lamp-category keys only
 * for lamp counts of 1, 2 or 4. All members are static, so the table is the only state and every
 * caller shares it.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    /// <summary>
    /// Sealed and exposing only static members, so it is used through the class name and never as a
    /// base type; it has no instance fields, and the static dictionary below is the one piece of
    /// state behind every method.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the Parameters getter fills it, and nothing else here assigns it, so
        /// code that read this field directly instead of going through Parameters could see null
        /// before the first property read.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Creates a fresh dictionary on every call, fills it with one entry per supported command
        /// and returns it; it keeps no reference to the result, so all caching lives in the
        /// Parameters getter. Entries take one of several constructor shapes: enum-typed, string
        /// and some bool entries pass only category, key, type, label and flags, while numeric
        /// entries add two or three integers between the label and the flags. Each entry passes its
        /// own key again as the second argument, so the indexer key and that argument should be
        /// kept identical when a line is edited.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are written with the indexer rather than Add, so if the same
            // ProjectorCommand were assigned twice, the later line would silently replace the
            // earlier one instead of throwing, and the table would still build.
            Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();
            // The Invalid key is the only one built with the one-argument constructor, so whatever
            // category, type and flags it ends up with are decided inside ParameterInfo; whether
            // it shows up in the category and flag queries below depends on those values, not on
            // anything written here.
            dictionary[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);
            // Read-only entries like this pass no integer arguments. A query asking for write bits
            // matches such an entry only if ParameterFlags.Read already contains every requested
            // bit, because the flag test below needs all of them.
            dictionary[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.System, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);
            // Enum-typed entries like this pass no integer arguments; within this table, the only
            // description of the values they take is the enum type handed to the constructor.
            dictionary[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Range, ProjectorCommand.Input, typeof(InputHL4K), "Input source", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Range, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.WriteRead);
            // LensLock passes just two integers, 0 and 1, with no third one, while the other 0/1
            // bool entries such as AutoTestPattern and StartupLogo pass a third; the two-integer
            // form binds to a different ParameterInfo constructor overload by argument count.
            dictionary[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.WriteRead);
            // Within the Image category, ColorSpace is WriteRead while ColorMode and ColorTemp are
            // Write, so a flags query can split one category's entries;
            // GetParameters(CommandCategory) ignores flags and returns all three together.
            dictionary[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Write);
            dictionary[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Write);
            dictionary[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Write);
            // The MCGD block is eight int entries, red, green, blue and white each split into X
            // and Y, all with the integers 0, 999 and 0; because they share CommandCategory.MCGD,
            // a category query for MCGD returns these eight keys together.
            dictionary[ProjectorCommand.UserMCGDRX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDRX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserMCGDRY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDRY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserMCGDGX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDGX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserMCGDGY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDGY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserMCGDBX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDBX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserMCGDBY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDBY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserMCGDWX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDWX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserMCGDWY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDWY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Write);
            // Two TCGD blocks of fourteen entries each follow, one under TCGDR1 and one under
            // TCGDR2, covering R, G, B, C, M, Y and W, each with X and Y; every one of the 28
            // entries uses 0, 999 and 0 and is marked Write.
            dictionary[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Write);
            // This second block reuses the labels of the TCGDR1 block exactly ("TCGD RX" and so
            // on), so the label text cannot tell the two apart; only the key, with its 2 suffix,
            // and the category differ, and any lookup has to go by ProjectorCommand or category
            // rather than by label.
            dictionary[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Write);
            // AutoTestPattern sits in the Adjust category but is a bool with integers 0, 1 and 0,
            // so a category query for Adjust returns it mixed in with the int HSG entries; code
            // that handles that category must not assume every entry is an int.
            dictionary[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.Write);
            // The eighteen HSG hue, saturation and gain entries and the three white-balance
            // entries after them all use 0, 500 and 250, putting the third integer exactly halfway
            // between the first two: (0 + 500) / 2 = 250.
            dictionary[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 500, 250, ParameterFlags.Write);
            // The six Cinema gain and lift entries use 0, 200 and 100, as do Brightness, Contrast,
            // Hue and Saturation below and the VGA entries, again with the third integer at the
            // midpoint: (0 + 200) / 2 = 100.
            dictionary[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Write);
            // Gamma sits among the int ImageAdjust entries but is enum-typed with no integers, and
            // it is WriteRead while its neighbours Brightness and Contrast are Write, so a single
            // category mixes value types and access flags.
            dictionary[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Gamma, typeof(Gamma3), "Gamma", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Write);
            // Freeze and DynamicBlack are 0/1 bools with a third integer of 0 and are WriteRead,
            // unlike the int adjustments in the same category, which are Write.
            dictionary[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Freeze, typeof(bool), "Freeze", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", 0, 1, 0, ParameterFlags.WriteRead);
            // LightOffTimer is enum-typed and WriteRead, so inside ImageAdjust only Gamma, Freeze,
            // DynamicBlack and LightOffTimer match a query that needs the WriteRead bits, assuming
            // Write alone lacks them.
            dictionary[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light off timer", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.WriteRead);
            // LaserPower is WriteRead with integers 30, 100 and 100, so unlike most numeric
            // entries its first integer is not zero, and its third integer equals the second
            // rather than sitting at the midpoint or at zero.
            dictionary[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.WriteRead);
            // LaserHours is typed int and is Read with no integers, while TotalHours further down
            // is typed string, so the two hour readings reach callers as different value types.
            dictionary[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
            dictionary[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.WriteRead);
            // DigitalZoom takes 0 to 100 with 0 as third integer, and the pan and shift entries
            // below are symmetric about zero (-1280..1280 and -720..720); DigitalScan is labelled
            // "Digital Shift", so its key and display text differ.
            dictionary[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.Write);
            // VGATracking and VGASyncLevel are WriteRead while VGAPhase, with the same 0, 200 and
            // 100 integers, is only Write, so a flags query can return part of the VGA group.
            dictionary[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Write);
            // WarpCustomMode names an enum type yet also passes integers 0, 2 and 0, unlike the
            // other enum-typed entries, so it binds to the numeric constructor overload while
            // still carrying its enum type.
            dictionary[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", 0, 2, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.ActiveWarp, typeof(WarpMode1), "Warp mode", ParameterFlags.WriteRead);
            // The label "H-Keystone" is used again by PinBarrelKeystoneH with a narrower span
            // (-60..60 against -470..470), and "Rotation" appears both here and on
            // KeyStoneRotation, so display labels are not unique within the Geometric category.
            dictionary[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -470, 470, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Rotation, typeof(int), "Rotation", -10, 10, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.PinBarrelRotation] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.PinBarrelRotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.WriteRead);
            // The pin-barrel entries run from -150 to 300 with 0 as third integer, so their span
            // is lopsided around zero; TimeZone (-11..12) is the other entry whose negative and
            // positive reach differ.
            dictionary[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.PinBarrelKeystoneH] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.PinBarrelKeystoneH, typeof(int), "H-Keystone", -60, 60, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.PinBarrelKeystoneV] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.PinBarrelKeystoneV, typeof(int), "V-keystone", -40, 40, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.KeyStoneRotation] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.KeyStoneRotation, typeof(int), "Rotation", -10, 10, 0, ParameterFlags.WriteRead);
            // The eight Corner4 entries pair an X span of -192..192 with a Y span of -120..120 for
            // each of the four corners, so X and Y keys for a corner cannot share one range.
            dictionary[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.WriteRead);
            // The four Arc entries use one symmetric span, -150..150 with 0 as third integer, and
            // are WriteRead like the rest of the Geometric category.
            dictionary[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.WriteRead);
            // EdgeBlendStatus and EdgeBlendAlignPattern are bools with no integers, unlike most
            // bool entries, which pass 0, 1 and a third integer; OSDMessageBox and PipMode are the
            // other bool entries without integers.
            dictionary[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.WriteRead);
            // The four blanking entries use 100, 500 and 199, where the third integer is neither
            // the first integer nor the midpoint ((100 + 500) / 2 = 300), so it does not follow
            // from the other two and has to be edited by hand if they change.
            dictionary[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top blanking", 100, 500, 199, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 100, 500, 199, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 100, 500, 199, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 100, 500, 199, ParameterFlags.WriteRead);
            // The BLU edge and colour entries share 0, 32 and 0 and the Patch category with the
            // edge-blend switches and widths, so a category query for Patch returns all of them
            // together even though they are written in separate blocks of this method.
            dictionary[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.WriteRead);
            // Sharpness is one of only two entries whose third integer equals its second (0, 10
            // and 10; LaserPower is the other) and it is Write, while NoiseReductionLevel in the
            // same category is WriteRead.
            dictionary[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Sharpness, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.Write);
            dictionary[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.Sharpness, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.WriteRead);
            // The top and bottom edge-blend widths go up to 360 and the left and right ones up to
            // 534, so vertical and horizontal sides differ; their labels say "Blanking", but they
            // belong to Patch, not to the Blanking category used by the four entries above.
            dictionary[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.EdgeBlendRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.WriteRead);
            // StartupLogo passes 1 as its third integer, as do InstantStartup, LanAmxControl and
            // IREnable, while every other 0/1 bool entry with three integers passes 0.
            dictionary[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", 0, 1, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.WriteRead);
            // Trigger1 and Trigger2 share the Trigger type, category and flags, and differ only by
            // key and label.
            dictionary[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Write);
            dictionary[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.HighAltitude, typeof(Altitude4), "High  Altitude", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", 0, 1, 1, ParameterFlags.WriteRead);
            // All five OSD entries in the Option category are marked Write, none of them
            // WriteRead.
            dictionary[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT1), "OSD Language", ParameterFlags.Write);
            dictionary[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Write);
            dictionary[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Write);
            dictionary[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Write);
            dictionary[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.Write);
            // RecallMemory and SavePreset share the MemoryPreset type but differ in flags: Write
            // for recall and WriteOnly for save, the only WriteOnly entry in the table; how the
            // bits of WriteOnly relate to those of Write decides whether a Write query includes
            // SavePreset.
            dictionary[ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.RecallMemory, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Write);
            dictionary[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.WriteOnly);
            dictionary[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.WriteRead);
            // The address-style network values are strings marked Write with no integers, so
            // nothing in this table constrains their text format; in the Network category only
            // DHCP and AMX control are 0/1 bools.
            dictionary[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.Write);
            dictionary[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.Write);
            dictionary[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.Write);
            dictionary[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.Write);
            dictionary[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", 0, 1, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.Write);
            // Shutter and Power sit in the Internal category as WriteRead bools with 0, 1 and 0; a
            // category query for Internal returns just these two keys.
            dictionary[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Internal, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Internal, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.WriteRead);
            // Every Information entry is a Read string with no integers, including the hour count
            // and the refresh and clock readings, so callers get all of them as text.
            dictionary[ProjectorCommand.SoftVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftVersion, typeof(string), "S/W version", ParameterFlags.Read);
            dictionary[ProjectorCommand.SoftwareVersion1] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion1, typeof(string), "S/W version 1", ParameterFlags.Read);
            dictionary[ProjectorCommand.SoftwareVersion2] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion2, typeof(string), "S/W version 2", ParameterFlags.Read);
            dictionary[ProjectorCommand.SoftwareVersion3] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion3, typeof(string), "S/W version 3", ParameterFlags.Read);
            dictionary[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Read);
            dictionary[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
            dictionary[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Read);
            dictionary[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.Read);
            dictionary[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.Read);
            dictionary[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Read);
            dictionary[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Read);
            dictionary[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.Read);
            dictionary[ProjectorCommand.WarpKey] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.WarpKey, typeof(string), "Warp key", ParameterFlags.Read);
            // The Sensor category mixes string readings (AC voltage, altitude, pressure), int
            // readings (tilt and portrait degree, laser power) and the Tilt and AltitudeInfo
            // types, all Read; "Altitude" labels both SensorAltitude and AltitudeInfo.
            dictionary[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read);
            dictionary[ProjectorCommand.SensorAltitude] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.SensorAltitude, typeof(string), "Altitude", ParameterFlags.Read);
            dictionary[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.Read);
            dictionary[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Read);
            dictionary[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Read);
            dictionary[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Read);
            dictionary[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
            dictionary[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.Read);
            // Every Temperature entry, WaterPumpSpeed included, is a Read int with no integers.
            dictionary[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.RadiatorInTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DmdTemperature, typeof(int), "DMD Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read);
            // ErrorStatus and ErrorCode share the Status category but use different value types,
            // an ErrorStatus type and a string, and both are Read.
            dictionary[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
            dictionary[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read);
            // IREnable is a 0/1 bool with third integer 1, and IRCode below is an int from 0 to 99
            // with 0 as third integer; both are WriteRead.
            dictionary[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.WriteRead);
            // The PIP entries carry no integers; PipMode is a bool while PipInput and PipPosition
            // name enum types, and all three are WriteRead.
            dictionary[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInputEV1), "PIP Input", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.WriteRead);
            // The WOL category holds three 0/1 bools followed by eight schedule strings, two
            // schedules with an on and an off day and time each, all WriteRead.
            dictionary[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.WriteRead);
            // Date and Time are WriteRead strings with no integers, so their text format is not
            // described anywhere in this table.
            dictionary[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.WriteRead);
            // TimeZone, the last entry, is an int from -11 to 12 with 0 as third integer, reaching
            // 11 below zero and 12 above.
            dictionary[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.WriteRead);
            // The finished dictionary goes back to the Parameters getter, which stores it; since
            // this private method has no other caller, the table is built once per process as long
            // as the cached field is kept.
            return dictionary;
        }

        /// <summary>
        /// Returns the keys whose Category equals the given category, in dictionary enumeration
        /// order, which Dictionary does not promise to match insertion order. A category with no
        /// entries yields an empty list, never null, and each call builds a new list, so callers
        /// may change it without touching the table.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            // Reading Parameters here also triggers the table build on first use, so calling any
            // query method is enough to fill the cache.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                if (parameter.Value.Category == category)
                {
                    list.Add(parameter.Key);
                }
            }
            // The list holds only keys; the matching ParameterInfo values come from
            // GetParameterInfo(CommandCategory), which walks the table in the same order.
            return list;
        }

        /// <summary>
        /// Matches entries whose Flags contain every bit of the request, not just one of them, and
        /// applies no projector-based filtering. If the request has no bits set, the mask test is
        /// true for every entry and all keys come back.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                // Worked check with hypothetical bits: entry flags 0b11 and request 0b01 give 0b11
                // & 0b01 = 0b01, equal to the request, so the entry matches; entry 0b01 with
                // request 0b11 gives 0b01, not 0b11, so it is skipped.
                if ((parameter.Value.Flags & flags) == flags)
                {
                    list.Add(parameter.Key);
                }
            }
            // A new list on each call, empty when no entry carries all the requested bits.
            return list;
        }

        /// <summary>
        /// Applies the same flag test as the flags-only overload, then two filters based on the
        /// projector. Keys listed by Is3DParameter are dropped when the projector is not 3D, and
        /// Lamp-category keys are kept only when the predicate for the projector's LampCount
        /// accepts them. Entries in every other category are added once the flag and 3D checks
        /// pass.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                ProjectorCommand key = parameter.Key;
                // The flag test runs first, so projector properties are read only for entries that
                // already match; if no entry passes the flags, a null projector is never touched,
                // otherwise the 3D check below throws NullReferenceException for it.
                if ((parameter.Value.Flags & flags) != flags)
                {
                    continue;
                }
                // The 3D check runs before the lamp check, so a key that Is3DParameter lists is
                // dropped on a non-3D projector even when it is a Lamp-category key a lamp
                // predicate would accept; on a 3D projector this check removes nothing.
                if (!projector.Is3DProjector && Is3DParameter(key))
                {
                    continue;
                }
                // Only LampCount values 1, 2 and 4 have a branch; with any other count, such as 0
                // or 3, a Lamp-category entry falls through every test and is left out, while
                // entries in other categories are unaffected.
                if (parameter.Value.Category == CommandCategory.Lamp)
                {
                    // Example: with LampCount 2, a Lamp-category Lamp3Hours entry fails
                    // IsDualLampParameter and is skipped while Lamp1Hours passes; with LampCount 4
                    // both pass IsQuadLampParameter.
                    if (projector.LampCount == 1 && IsSingleLampParameter(key))
                    {
                        list.Add(parameter.Key);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(key))
                    {
                        list.Add(parameter.Key);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(key))
                    {
                        list.Add(parameter.Key);
                    }
                }
                else
                {
                    // Entries outside the Lamp category that survived the flag and 3D checks are
                    // added whatever the lamp count.
                    list.Add(parameter.Key);
                }
            }
            // A new list on each call, possibly empty, in dictionary enumeration order.
            return list;
        }

        /// <summary>
        /// Repeats GetParameters(Projector, ParameterFlags) step for step, with the same flag, 3D
        /// and lamp-count rules, but collects the ParameterInfo values instead of the keys. For the
        /// same arguments and an unchanged table, the two lists line up entry for entry. A change
        /// to the filtering in one method needs the same change in the other, or the key list and
        /// info list will disagree.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                ProjectorCommand key = parameter.Key;
                if ((parameter.Value.Flags & flags) != flags)
                {
                    continue;
                }
                if (!projector.Is3DProjector && Is3DParameter(key))
                {
                    continue;
                }
                if (parameter.Value.Category == CommandCategory.Lamp)
                {
                    if (projector.LampCount == 1 && IsSingleLampParameter(key))
                    {
                        list.Add(parameter.Value);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(key))
                    {
                        list.Add(parameter.Value);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(key))
                    {
                        list.Add(parameter.Value);
                    }
                }
                else
                {
                    list.Add(parameter.Value);
                }
            }
            return list;
        }

        /// <summary>
        /// Category lookup returning an array: matches are gathered in a list and copied by
        /// ToArray, so a category with no entries gives a zero-length array, not null, in the same
        /// order as GetParameters(CommandCategory) gives its keys.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                if (parameter.Value.Category == category)
                {
                    list.Add(parameter.Value);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Answers from a fixed switch rather than from the table, so it works for any
        /// ProjectorCommand value whether or not that key has an entry here; a new 3D command must
        /// be added as a case here, because the projector overloads consult only this list.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.OsdSPSet:
                case ProjectorCommand.OsdSSSet:
                case ProjectorCommand.OsdVPSet:
                case ProjectorCommand.OsdVSSet:
                case ProjectorCommand.OsdUpset:
                case ProjectorCommand.OsdDnset:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SetSbsOut:
                case ProjectorCommand.D3DCrosstalkAmount:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.GetSbsOut:
                case ProjectorCommand.GetSbsMode:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Single-lamp set: lamp 1 and lamp 2 hours, burn time and thermal management, four keys.
        /// The projector overloads consult it only for Lamp-category entries when LampCount is 1.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.GetBurnTime:
                case ProjectorCommand.GetThermalMgmt:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Dual-lamp set: the four single-lamp keys plus LampMode, GetBurnMode and Lamp4Mode, seven
        /// keys in all, used only when LampCount is 2.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.GetBurnTime:
                case ProjectorCommand.GetBurnMode:
                case ProjectorCommand.GetThermalMgmt:
                case ProjectorCommand.Lamp4Mode:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Quad-lamp set: the seven dual-lamp keys plus lamp 3 and lamp 4 hours, their burn times,
        /// and thermal management 3 and 4, thirteen keys in all; each smaller set is contained in
        /// this one.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.GetBurnTime:
                case ProjectorCommand.GetBurnMode:
                case ProjectorCommand.GetLamp3BurnTime:
                case ProjectorCommand.GetLamp4BurnTime:
                case ProjectorCommand.GetThermalMgmt:
                case ProjectorCommand.Lamp4Mode:
                case ProjectorCommand.GetThermalMgmt3:
                case ProjectorCommand.GetThermalMgmt4:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Once built, the same dictionary instance comes back on every read, not a copy, so an
        /// entry a caller adds, replaces or removes through this property is seen by every later
        /// query in the process.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                if (_parameters == null)
                {
                    // The table is built on the first read of this property and kept in the static
                    // field from then on. Every GetParameters and GetParameterInfo overload reads
                    // the table through this property.
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
    }
}
