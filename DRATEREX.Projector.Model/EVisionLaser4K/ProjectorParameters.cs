/*
 * Builds one shared table, on first use, that maps each projector command to a ParameterInfo. Each
 * entry holds a category, a value type, a display name, an optional integer triple and access
 * flags. Parameters and the category-only GetParameters build the table. Every other filter reads
 * it through Parameters, so callers need no set-up step or call order. The filters walk the table
 * and return command keys, ParameterInfo values or an array, chosen by category, by flags, or by
 * flags plus the projector's 3D support and lamp count. The three lamp predicates and
 * Is3DParameter are fixed command lists that only the projector-aware filters consult.
 */
namespace DRATEREX.Projector.Model.EVisionLaser4K {
    using DRATEREX.Tools;
    using System;
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// Every member is static, so the table lives once per process and an instance of this class
    /// would carry no state of its own.
    /// </summary>
    public sealed class ProjectorParameters {
        
        /// <summary>
        /// Built on first use by Parameters or by GetParameters(CommandCategory).
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        
        /// <summary>
        /// The first read calls CreateParameterTable and stores the result in _parameters. Every
        /// later read returns that same dictionary object, so a change a caller makes to the
        /// returned dictionary is seen by all the filters below.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
            get {
                if ((_parameters == null)) {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
        
        /// <summary>
        /// Fills a fresh dictionary by indexer assignment, one line per command. Indexer assignment
        /// replaces an existing key rather than throwing, so a key written twice would silently
        /// keep its later entry. The category argument on each line, not the section comment above
        /// it, decides which category filter returns the entry. To add a command, add one line here
        /// with its category, value type, label, optional integer triple and flags.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable() {
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();
            // The None key gets an entry built from the command alone, so its category and flags
            // are whatever that constructor gives. A flags query of zero still matches it, because
            // (x & 0) == 0 holds for any x.
            table[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
            // General (0)
            table[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.General, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);
            // Signal (1)
            table[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputEV4K), "Input source", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // TestPattern, like Input on the line above, is filed under CommandCategory.Input
            // although the section is headed Signal, so a query for the Input category returns
            // both. Enum-typed rows such as these pass no integer triple, only the enum type.
            table[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Lens (2)
            table[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // LensLock is typed bool and LensType is enum-typed. Both carry the extra User bit, so
            // a query that needs a bit only User supplies returns the pair.
            table[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Colour (4)
            table[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // ColorMode and ColorTemp get ReadWrite | ReadOnly without User, so they differ from
            // ColorSpace above only by that bit. A query that needs a bit only User supplies skips
            // these two and returns ColorSpace.
            table[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Like ColorMode, this row passes no integer triple. The enum type ColorTemp is all
            // the entry records about its values.
            table[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // ColorMax (5)
            table[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // MCGD (41)
            table[ProjectorCommand.UserMCGDRX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDRX, typeof(int), "MCGD RX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The eight MCGD rows share the triple 0, 999, 0, a pair covering 1000 integers from 0
            // to 999 with 0 in the third slot. None of them carries User.
            table[ProjectorCommand.UserMCGDRY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDRY, typeof(int), "MCGD RY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserMCGDGX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDGX, typeof(int), "MCGD GX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserMCGDGY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDGY, typeof(int), "MCGD GY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserMCGDBX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDBX, typeof(int), "MCGD BX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserMCGDBY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDBY, typeof(int), "MCGD BY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserMCGDWX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDWX, typeof(int), "MCGD WX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserMCGDWY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDWY, typeof(int), "MCGD WY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // TCGD (42)
            table[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The TCGD block has fourteen rows, one X and one Y for each of the letters R, G, B,
            // C, M, Y and W. All use 0, 999, 0 and CommandCategory.TCGD.
            table[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The C and M pairs sit between B and Y in this block. The TCGDCL block below keeps
            // the same order, so the two blocks line up row for row.
            table[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // TCGDCL (43)
            table[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // These rows reuse the TCGD labels ("TCGD RX" and so on) but are keyed by the commands
            // ending in 2 and filed under TCGDCL. A label alone therefore does not identify an
            // entry, and only the key and the category tell the two blocks apart.
            table[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // ColorMgmt (7)
            table[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // AutoTestPattern above is filed under ColorMgmt, but every HSG row from here goes to
            // ManualColorMatching, so one section is split across two categories. Each HSG row
            // uses 0, 200, 100, where 100 is the midpoint of 0 and 200.
            table[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The saturation rows repeat the six colours of the hue rows in the same order: red,
            // green, blue, cyan, magenta, yellow.
            table[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The gain rows follow the same six-colour order. They are keyed HSGGain and labelled
            // like "Red Gain", which differs only in case from the LiftsAndGains label "Red gain"
            // below.
            table[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The three white-balance rows bring the ManualColorMatching rows here to 21: six hue,
            // six saturation, six gain and three white balance.
            table[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // WhiteBalance (40)
            table[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.LiftsAndGains, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The section comment reads WhiteBalance, but these six rows use
            // CommandCategory.LiftsAndGains, and that is the value the category filters compare.
            // Gains and lifts alike use 0, 200, 100.
            table[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.LiftsAndGains, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.LiftsAndGains, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The lift rows carry the same triple as the gain rows. Only the key and the label
            // distinguish a red lift from a red gain.
            table[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.LiftsAndGains, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.LiftsAndGains, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.LiftsAndGains, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // ImageSetting1 (3)
            table[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Brightness, Contrast, Hue and Saturation share 0, 200, 100 with the HSG and
            // LiftsAndGains rows but are filed under Image. The same triple therefore appears
            // across several categories, and it says nothing about which category a row belongs
            // to.
            table[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Gamma, Freeze, PictureMode, DynamicBlack and SmoothPicture carry the User bit, while
            // Brightness, Contrast, Hdr, Hue and Saturation do not. A query that needs a bit only
            // User supplies returns about half of the Image category.
            table[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Hdr] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hdr, typeof(Hdr), "HDR", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Freeze and DynamicBlack are bool rows without an integer triple. LanDHCP and the
            // status rows further down are also bool, but they pass 0 and 1 explicitly.
            table[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // SmoothPicture is the last Image row. All ten Image rows are keyed by distinct
            // commands, and none of them is on the 3D list, so every projector sees the Image
            // category when the flags match.
            table[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "Smooth picture", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // LaserConfig (17)
            table[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // LaserPower's triple 20, 100, 100 is one of the few whose first value is above zero.
            // Its third value sits at the top of the pair, as Sharpness's 0, 10, 10 does later.
            table[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 20, 100, 100, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // LaserHours is a string flagged ReadOnly alone, so it carries neither ReadWrite nor
            // User bits of its own. TotalHours further down, by contrast, is typed int.
            table[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(string), "Laser Hours", ParameterFlags.ReadOnly);
            // ConstantBrightness is the fourth Laser row. All four Laser rows except LaserHours
            // carry User.
            table[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // ImageSetting2 (8)
            table[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Overscan and AspectRatio are enum-typed with User. The three digital rows below use
            // integer triples without User.
            table[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // DigitalZoom uses 0, 100, 0. Pan (-1280, 1280, 0) and the next row (-720, 720, 0) are
            // symmetric about zero, each with zero as its third value.
            table[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // DigitalScan is labelled "Digital Shift", so a search by label must use the label
            // text, not the command name.
            table[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -720, 720, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Input (24)
            table[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // VGATracking and VGASyncLevel carry User but VGAPhase does not, although all three
            // share 0, 200, 100. The section comment says Input, but the category is VGASetup.
            table[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Warping (13)
            table[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // ActiveWarp is filed under Warping, while WarpCustomMode and every keystone,
            // pin-barrel, corner and arc row here use Warp. A Warp category query therefore leaves
            // ActiveWarp out, and a Warping query returns it and none of its neighbours.
            table[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.ActiveWarp, typeof(WarpMode1), "Warp mode", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The horizontal keystone pair -470, 470 covers 941 integers and the vertical pair
            // -400, 400 below covers 801. Both have 0 as the third value.
            table[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -470, 470, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Rotation uses -10, 10, 0, and KeyStoneRotation further down carries the same label
            // "Rotation" and the same triple. The two differ only by their command key.
            table[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation", -10, 10, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.PinBarrelRotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelRotation, typeof(int), "Rotation angle", -100, 100, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The two pin-barrel rows use -150, 300, 0, the only asymmetric triples in the Warp
            // block: 0 sits 150 above the low end and 300 below the high end.
            table[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // PinBarrelKeystoneH reuses the label "H-Keystone" of HKeyStone with a far narrower
            // pair, -60, 60 against -470, 470. The vertical one pairs -40, 40 with -400, 400 in
            // the same way.
            table[ProjectorCommand.PinBarrelKeystoneH] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelKeystoneH, typeof(int), "H-Keystone", -60, 60, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.PinBarrelKeystoneV] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelKeystoneV, typeof(int), "V-keystone", -40, 40, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.KeyStoneRotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.KeyStoneRotation, typeof(int), "Rotation", -10, 10, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The eight corner rows use -192, 192 for each X and -120, 120 for each Y, so the X
            // and Y pairs stand in the ratio 192:120, which is 8:5.
            table[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The corner labels run Up-Left, Up-Right, Lower-Left, Lower-Right, matching the UL,
            // UR, LL and LR parts of the keys.
            table[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The four arc rows share -150, 150, 0 and carry User, like every other row filed
            // under Warp.
            table[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // 3DSetting (15)
            table[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Format3D, typeof(Format3D4K), "3D format", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // All six ThreeD rows are commands that Is3DParameter lists. For a projector whose
            // Is3DProjector is false, the projector-aware filters drop this whole block even when
            // the flags match. DarkTime3D and SynchOffset3D carry User, and the other four do not.
            table[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // SynchOffset3D is the only ThreeD row with an integer triple, 0, 200, 100. The rest
            // are enum-typed or bool.
            table[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // DLPlink3D is a bool without User. On a 3D projector it passes or fails purely on
            // flags.
            table[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // EdgeBlending (9)
            table[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // EdgeBlendStatus and EdgeBlendAlignPattern are bool rows. Every EdgeBlend row carries
            // User.
            table[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The four blanking rows here use 100, 500, 199. Their labels ("Top blanking") differ
            // only in case from the Blanking category rows further down ("Top Blanking"), which
            // use other triples.
            table[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 100, 500, 199, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 100, 500, 199, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 100, 500, 199, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 100, 500, 199, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The four BLU side rows and the three colour rows below all share 0, 32, 0, a pair
            // covering 33 integers.
            table[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The colour rows are keyed EdgeBlendBLU but labelled "EB Red", "EB Green" and "EB
            // Blue".
            table[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Sharpness (18)
            table[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // NoiseReductionLevel is enum-typed and carries User, unlike Sharpness on the line
            // above, whose triple 0, 10, 10 places its third value at the top.
            table[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "Noise reduction level", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // ProjSetting (26)
            table[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Top and bottom use 0, 360, 0, while left and right below use 0, 534, 0. All four
            // carry User and are filed under Blanking, not EdgeBlend.
            table[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // SystemSetting (27)
            table[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // StartupLogo, AutoSource and InstantStartup are bool rows in Setup without an integer
            // triple.
            table[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen2), "Blank Screen", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Trigger1 and Trigger2 share the enum type Trigger and differ only by key and label.
            table[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // CoolingCondition and ScreenSetting below are the only Setup rows here without User.
            // The other nine rows filed under Setup carry it.
            table[ProjectorCommand.CoolingCondition] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The label "High  Altitude" contains two spaces, so a search by label must match that
            // text exactly.
            table[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude2), "High  Altitude", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // StandbyPower is filed under SystemSetting, not Setup like the rows around it, so a
            // Setup category query skips it.
            table[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // OSDSetting (28)
            table[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT1), "OSD Language", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // OSDMessageBox is the one bool row among the OSD rows.
            table[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Memory (29)
            table[ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.Preset, ProjectorCommand.RecallMemory, typeof(MemoryPreset), "Recall Preset", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // SaveMemory is flagged WriteOnly alone and filed under Memory, while RecallMemory
            // above has ReadWrite | ReadOnly under Preset. Both use the MemoryPreset type, so the
            // same preset value fits either command.
            table[ProjectorCommand.SaveMemory] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SaveMemory, typeof(MemoryPreset), "Save Preset", ParameterFlags.WriteOnly);
            // NetSetting (22)
            table[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", 0, 1, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // LanDHCP above pairs the bool type with 0, 1, 0, and LanAmxControl below uses 0, 1,
            // 1. The address rows between them, and LanMac, are strings with no triple and no User
            // bit.
            table[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // AMX Control's triple 0, 1, 1 puts its third value at 1, whereas LanDHCP has 0 there.
            table[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", 0, 1, 1, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // ProjStatus (20)
            table[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.ProjStatus, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // ShutterState and Power are bool rows with 0, 1, 0 that carry User. They are the two
            // ProjStatus rows.
            table[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.ProjStatus, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Inventory (23)
            table[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.SoftwareVersion, typeof(string), "S/W version", ParameterFlags.ReadOnly);
            // SoftwareVersion above is filed under Inventory, but Serial and the rest of this
            // block go to Information. An Inventory query returns SoftwareVersion without them.
            table[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            table[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            // ActiveSource, Signal and the refresh and clock rows are read-only strings, so the
            // projector's text is kept as given rather than parsed into numbers.
            table[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.ReadOnly);
            table[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.ReadOnly);
            table[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);
            table[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);
            table[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);
            // TotalHours is typed int and ReadOnly with no integer triple, unlike LaserHours,
            // which is a string.
            table[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(int), "Total Hours", ParameterFlags.ReadOnly);
            // Configuration (34)
            table[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.ReadOnly);
            // AtmosphereAltitude here and AltitudeInfo below both show the label "Altitude". One
            // is typed string and the other AltitudeInfo, so the label does not tell them apart.
            table[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.ReadOnly);
            table[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.ReadOnly);
            table[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.ReadOnly);
            // TiltDegree and PortraitDegree are read-only ints, and Tilt below is the enum-typed
            // form.
            table[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.ReadOnly);
            table[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.ReadOnly);
            table[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);
            // LaserPowerInfo is a read-only int labelled "Laser Power", which differs only in case
            // from the writable LaserPower row "Laser power".
            table[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.ReadOnly);
            // Temprature (35)
            table[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.RadiatorInTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.ReadOnly);
            // The thermal rows are read-only ints without an integer triple, so the table records
            // no expected span for them.
            table[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DmdTemperature, typeof(int), "DMD Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.ReadOnly);
            // From FanSpeedInfo on, the rows are filed under Temperature instead of
            // ThermalInformation, so this section is split across two categories in the category
            // filters.
            table[ProjectorCommand.FanSpeedInfo] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeedInfo, typeof(int), "Fan Speed Info", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpeed1_3] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed1_3, typeof(int), "Fan Speed 1-3", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpeed4_6] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed4_6, typeof(int), "Fan Speed 4-6", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpeed7_9] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed7_9, typeof(int), "Fan Speed 7-9", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpeed10_12] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed10_12, typeof(int), "Fan Speed 10-12", ParameterFlags.ReadOnly);
            // The fan rows run in groups of three, 1-3 through 16-18, for six rows after
            // FanSpeedInfo.
            table[ProjectorCommand.FanSpeed13_15] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed13_15, typeof(int), "Fan Speed 13-15", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpeed16_18] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed16_18, typeof(int), "Fan Speed 16-18", ParameterFlags.ReadOnly);
            // Error (36)
            table[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
            // ErrorStatus above is enum-typed and ErrorCode is a string. Both are read-only.
            table[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.ReadOnly);
            // IRSetting (33)
            table[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // IRCode uses 0, 99, 0, a pair covering 100 integers. IREnable above is a bool with
            // User.
            table[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // PiPSetting (14)
            table[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // All three PIP rows carry User. The input and position rows are enum-typed.
            table[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInputEV1), "PIP Input", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Schedule (39)
            table[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Every row filed under Power carries User. After the three bool switches come eight
            // schedule rows, on and off day and time for schedules 1 and 2, all strings with no
            // triple.
            table[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Schedule 2 repeats schedule 1's four rows in the same order: on day, on time, off
            // day, off time.
            table[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // RTC (38)
            table[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.Date, typeof(string), "Date", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Date and Time are writable strings. TimeZone below is the only ClockAdjust row with
            // an integer triple.
            table[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.Time, typeof(string), "Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // TimeZone's triple -11, 12, 0 is asymmetric and covers 24 integers from -11 to 12,
            // with 0 in the third slot.
            table[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // The new table is returned without being stored. The two callers store it in
            // _parameters.
            return table;
        }
        
        /// <summary>
        /// Lists the commands in one category. This filter builds the table if it
        /// is missing.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category) {
            // Tests the field directly instead of reading Parameters. The effect is the same,
            // since both call CreateParameterTable only while the field is null.
            if ((_parameters == null)) {
                _parameters = CreateParameterTable();
            }
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();
            // Matching is by exact category equality. For example, asking for Warping returns
            // ActiveWarp and none of the Warp rows, and a category no entry uses gives an empty
            // list.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters) {
                if ((item.Value.Category == category)) {
                    filtered.Add(item.Key);
                }
            }
            return filtered;
        }
        
        /// <summary>
        /// Lists every command whose flags include all of the requested bits. This reads
        /// the table through Parameters, which builds it if it is missing.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags) {
            // The result is a new list each call, so callers may change it without touching the
            // table.
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters) {
                // An entry matches when it holds every requested bit, and extra bits on the entry
                // are ignored. A query of zero therefore matches every entry, None included, and a
                // query whose bits no entry holds in full returns an empty list.
                if (((item.Value.Flags & flags) 
                            == flags)) {
                    filtered.Add(item.Key);
                }
            }
            return filtered;
        }
        
        /// <summary>
        /// Lists the commands that match the flags and also suit this projector. 3D settings are
        /// dropped unless the projector is a 3D model. EBGrouping entries are kept only when they
        /// belong to the set for the projector's lamp count. This reads the table through
        /// Parameters, which builds it if it is missing.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags) {
            // The projector is read only after an entry passes the flags test, so a null projector
            // throws NullReferenceException at the first match, not before, and a query that
            // matches nothing returns an empty list even then.
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters) {
                ProjectorCommand command = item.Key;
                // The tests run in a fixed order: flags first, then the 3D check, then the lamp
                // check for EBGrouping rows. An entry is added only if it passes every stage that
                // applies to it.
                if (((item.Value.Flags & flags) 
                            == flags)) {
                    // Check if this is a 3D parameter
                    if ((projector.Is3DProjector == false)) {
                        // continue skips the add for listed 3D commands on a projector whose
                        // Is3DProjector is false. On a 3D projector this test is not made, and
                        // those commands go on to the category check like any other.
                        if (Is3DParameter(command)) {
                            continue;
                        }
                    }
                    // EBGrouping entries are chosen by lamp count rather than added outright. With
                    // LampCount 2, Lamp2Hours is kept because IsDualLampParameter lists it, while
                    // Lamp3Hours is dropped. A count other than 1, 2 or 4, such as 3 or 0, drops
                    // every EBGrouping entry while other categories still pass.
                    if ((item.Value.Category == CommandCategory.EBGrouping)) {
                        if (projector.LampCount == 1) {
                            if (IsSingleLampParameter(command)) {
                                filtered.Add(item.Key);
                            }
                        }
                        else {
                            if (projector.LampCount == 2) {
                                if (IsDualLampParameter(command)) {
                                    filtered.Add(item.Key);
                                }
                            }
                            else {
                                if (projector.LampCount == 4) {
                                    if (IsQuadLampParameter(command)) {
                                        filtered.Add(item.Key);
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // Entries outside EBGrouping that passed the flags and 3D checks are added
                        // with no lamp test.
                        filtered.Add(item.Key);
                    }
                }
            }
            // Keys come back in the dictionary's enumeration order, the same order
            // GetParameterInfo(Projector, ParameterFlags) yields for its values.
            return filtered;
        }
        
        /// <summary>
        /// Runs the same three stages as GetParameters(Projector, ParameterFlags) but collects the
        /// ParameterInfo values instead of the keys. The two must change together, or the key list
        /// and the info list for one projector and query will disagree. Here too, a null projector
        /// throws only once an entry passes the flags test.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags) {
            List<ParameterInfo> filtered = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters) {
                ProjectorCommand command = item.Key;
                if (((item.Value.Flags & flags) 
                            == flags)) {
                    // Check if this is a 3D parameter
                    if ((projector.Is3DProjector == false)) {
                        // A listed 3D command on a non-3D projector is skipped here exactly as in
                        // the key-returning filter.
                        if (Is3DParameter(command)) {
                            continue;
                        }
                    }
                    // The lamp-count choice mirrors the key-returning filter: 1 uses the
                    // single-lamp list, 2 the dual list, 4 the quad list, and any other count adds
                    // no EBGrouping entry.
                    if ((item.Value.Category == CommandCategory.EBGrouping)) {
                        if (projector.LampCount == 1) {
                            if (IsSingleLampParameter(command)) {
                                filtered.Add(item.Value);
                            }
                        }
                        else {
                            if (projector.LampCount == 2) {
                                if (IsDualLampParameter(command)) {
                                    filtered.Add(item.Value);
                                }
                            }
                            else {
                                if (projector.LampCount == 4) {
                                    if (IsQuadLampParameter(command)) {
                                        filtered.Add(item.Value);
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // Any entry outside EBGrouping that reached this point is added as is.
                        filtered.Add(item.Value);
                    }
                }
            }
            return filtered;
        }
        
        /// <summary>
        /// Returns the ParameterInfo entries of one category as an array. This reads the table
        /// through Parameters, which builds it if it is missing. A category with no entries gives an empty
        /// array, not null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category) {
            List<ParameterInfo> filtered = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters) {
                if ((item.Value.Category == category)) {
                    filtered.Add(item.Value);
                }
            }
            // ToArray gives a new array on each call, sized to the number of matches.
            return filtered.ToArray();
        }
        
        /// <summary>
        /// Tests membership in a fixed list of thirteen commands by equality. It checks commands,
        /// not categories, so a new 3D row added to the table must also be added here, or non-3D
        /// projectors will still be offered it.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter) {
            if (((parameter == ProjectorCommand.LeftAddress) 
                        || (parameter == ProjectorCommand.RightAddress) 
                        || (parameter == ProjectorCommand.Format3D) 
                        || (parameter == ProjectorCommand.DarkTime3D) 
                        || (parameter == ProjectorCommand.SynchOffset3D) 
                        || (parameter == ProjectorCommand.SyncRef3D) 
                        || (parameter == ProjectorCommand.MAPStartup) 
                        || (parameter == ProjectorCommand.Dominance3D) 
                        || (parameter == ProjectorCommand.Sync3DOutput) 
                        || (parameter == ProjectorCommand.LeftCAD) 
                        || (parameter == ProjectorCommand.RightCAD) 
                        || (parameter == ProjectorCommand.DLPlink3D) 
                        || (parameter == ProjectorCommand.Need3DSignal))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Four commands, all for lamp 1. The dual and quad lists below repeat all four, so each
        /// larger list contains the smaller one. LampMode is not here, so a one-lamp projector
        /// never gets it from the EBGrouping branch.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter) {
            if ((((parameter == ProjectorCommand.Light1BrightnessSetting) 
                        || (parameter == ProjectorCommand.Lamp1Status)) 
                        || ((parameter == ProjectorCommand.Lamp1Hours) 
                        || (parameter == ProjectorCommand.Lamp1Temperature)))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Eight commands: LampMode and Light1BrightnessSetting, plus status, hours and temperature
        /// for lamps 1 and 2 (2 + 3 × 2 = 8).
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter) {
            if (((parameter == ProjectorCommand.LampMode) 
                        || (parameter == ProjectorCommand.Light1BrightnessSetting) 
                        || (parameter == ProjectorCommand.Lamp1Status) 
                        || (parameter == ProjectorCommand.Lamp2Status) 
                        || (parameter == ProjectorCommand.Lamp1Hours) 
                        || (parameter == ProjectorCommand.Lamp2Hours) 
                        || (parameter == ProjectorCommand.Lamp1Temperature) 
                        || (parameter == ProjectorCommand.Lamp2Temperature))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Fourteen commands: LampMode and Light1BrightnessSetting, plus status, hours and
        /// temperature for lamps 1 to 4 (2 + 3 × 4 = 14). This list contains every command of the
        /// dual list.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter) {
            if (((parameter == ProjectorCommand.LampMode) 
                        || (parameter == ProjectorCommand.Light1BrightnessSetting) 
                        || (parameter == ProjectorCommand.Lamp1Status) 
                        || (parameter == ProjectorCommand.Lamp2Status) 
                        || (parameter == ProjectorCommand.Lamp3Status) 
                        || (parameter == ProjectorCommand.Lamp4Status) 
                        || (parameter == ProjectorCommand.Lamp1Hours) 
                        || (parameter == ProjectorCommand.Lamp2Hours) 
                        || (parameter == ProjectorCommand.Lamp3Hours) 
                        || (parameter == ProjectorCommand.Lamp4Hours) 
                        || (parameter == ProjectorCommand.Lamp1Temperature) 
                        || (parameter == ProjectorCommand.Lamp2Temperature) 
                        || (parameter == ProjectorCommand.Lamp3Temperature) 
                        || (parameter == ProjectorCommand.Lamp4Temperature))) {
                return true;
            }
            return false;
        }
    }
}
