/*
 * Maps each projector command to a ParameterInfo that records its category, value type, display
 * name, access flags and, for many rows, three integers. The queries in this class filter that
 * map. The map is built once, on the first read of Parameters, by CreateParameterTable. Every
 * query method enumerates that same dictionary rather than keeping its own copy. Callers can
 * filter by category, by a set of flags that must all be present, or by flags together with a
 * Projector. With a Projector, 3D-only commands are dropped for projectors that are not 3D, and
 * Lamp-category rows are kept according to the projector's lamp count.
 */
namespace DRATEREX.Projector.Model.EVision8500
{
    using DRATEREX.Tools;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// All members are static, so the class is used only through its type name and the shared
    /// Parameters dictionary. Sealed prevents subclasses from adding their own rows or queries on
    /// top of these.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until Parameters is first read, then holds the built table for the life of
        /// the process.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a fresh dictionary on every call and fills it with one row per command. It relies
        /// on Parameters to call it only once and cache the result. Rows are stored through the
        /// indexer rather than Add, so if the same command were written twice, the later row would
        /// silently replace the earlier one instead of throwing. Three ParameterInfo constructor
        /// shapes appear: one taking only the command, one taking category, command, type, name and
        /// flags, and one that also takes three integers between the name and the flags. The single
        /// local info is reused for every row, and each row gets its own newly constructed object.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Starts from an empty dictionary, so the finished table holds exactly the rows
            // assigned below and nothing else.
            Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();
            // Gives the Invalid command a row of its own, built with the one-argument constructor.
            // A lookup by Invalid through the dictionary indexer then finds an entry instead of
            // throwing KeyNotFoundException. Its category and flags come from that constructor, so
            // whether category or flag queries return it depends on what that constructor sets.
            dictionary[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);
            // First of the five-argument rows: no integer triple, only category, command, value
            // type, display name and flags. It carries Get alone, so a query asking for Set does
            // not return it.
            ParameterInfo info = new ParameterInfo(CommandCategory.Discovery, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Get);
            dictionary[ProjectorCommand.DiscoveryStatus] = info;
            // Input carries Set, FactorySetup and Get, so it matches a flag query for any
            // combination of those three. The same InputEV value type is reused later by
            // ActiveSource, which carries Get only.
            info = new ParameterInfo(CommandCategory.Source, ProjectorCommand.Input, typeof(InputEV), "Input source", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Input] = info;
            // TestPattern shares the Source category with Input.
            // GetParameters(CommandCategory.Source) therefore returns exactly these two rows from
            // the table.
            info = new ParameterInfo(CommandCategory.Source, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TestPattern] = info;
            // LensLock and LensType form the ImageLens category. Both are five-argument rows that
            // carry FactorySetup, so a Set|FactorySetup query includes them.
            info = new ParameterInfo(CommandCategory.ImageLens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LensLock] = info;
            info = new ParameterInfo(CommandCategory.ImageLens, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LensType] = info;
            // First eight-argument row: the three integers 0, 4, 0 sit between the display name
            // and the flags. Across the whole table, the third integer always lies between the
            // first two, counting the ends. ColorTemp's 0, 5, 5 shows the case where it equals the
            // second.
            info = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", 0, 4, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorSpace] = info;
            // ColorMode carries Set|Get but not FactorySetup. Worked example: a query for
            // Set|FactorySetup returns ColorSpace but skips ColorMode, because Set|Get masked by
            // Set|FactorySetup leaves only Set, which is not the full requested mask.
            info = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", 0, 3, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorMode] = info;
            // ColorTemp is the only colour row whose third integer equals its second (5 of 0..5).
            // The colour rows around it start at their first integer.
            info = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", 0, 5, 5, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorTemp] = info;
            // ColorMax has a category of its own with the same name. A category query for ColorMax
            // returns this single row, not the colour rows above.
            info = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", 0, 3, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorMax] = info;
            // First of eight MCGD rows under Custom2PointCCA3DColorProcessing: red, green, blue
            // and white, each with an X and a Y. All eight share the integers 0, 999, 0 and the
            // flags Set|Get. A category query for this category returns exactly these eight.
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.UserMCGDRX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserMCGDRX] = info;
            // Y companion of the red MCGD row. It has the same integers and flags as its X
            // partner, so the two only differ by command and display name.
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.UserMCGDRY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserMCGDRY] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.UserMCGDGX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserMCGDGX] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.UserMCGDGY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserMCGDGY] = info;
            // Blue X and Y follow green in the same pattern. The order of rows here has no effect
            // on lookups by command.
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.UserMCGDBX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserMCGDBX] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.UserMCGDBY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserMCGDBY] = info;
            // White pair closes the MCGD group. Unlike the TCGD groups that follow, this group has
            // no cyan, magenta or yellow rows.
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.UserMCGDWX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserMCGDWX] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.UserMCGDWY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserMCGDWY] = info;
            // First of fourteen TCGD rows under CustomManual3DColorProcessing: red, green, blue,
            // cyan, magenta, yellow and white, each with X and Y, and all with 0, 999, 0 and
            // Set|Get. Their display names repeat exactly the names of the
            // CustomNon3DColorProcessing rows keyed UserTCGDRX through UserTCGDWY. A display name
            // alone therefore does not pick out one row; the command key or the category does.
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDRX2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDRY2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDGX2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDGY2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDBX2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDBY2] = info;
            // Cyan begins the three secondary-colour pairs in this group. These pairs are absent
            // from the MCGD group, which is why that group has eight rows and this one fourteen.
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDCX2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDCY2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDMX2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDMY2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDYX2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDYY2] = info;
            // White pair ends the CustomManual3DColorProcessing group. The matching
            // CustomNon3DColorProcessing group starts on the next row with the same layout.
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDWX2] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDWY2] = info;
            // First of fourteen rows under CustomNon3DColorProcessing. These mirror the UserTCGD…2
            // rows command for command without the 2 suffix, using the same display names,
            // integers and flags. Only the category and command distinguish the two groups.
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDRX] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDRY] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDGX] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDGY] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDBX] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDBY] = info;
            // Cyan, magenta and yellow pairs follow blue here, in the same order as in the
            // CustomManual3DColorProcessing group.
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDCX] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDCY] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDMX] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDMY] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDYX] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDYY] = info;
            // White pair ends the CustomNon3DColorProcessing group. Counting rows with this
            // category in a category query gives fourteen.
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDWX] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.UserTCGDWY] = info;
            // AutoTestPattern is declared with type bool yet carries the integers 0, 1, 0. Several
            // other bool rows, such as EdgeBlendStatus, Shutter and AutoPowerOn, do the same.
            // Other bool rows, such as LensLock and Freeze, use the five-argument form with no
            // integers, so a bool type does not by itself tell which constructor a row uses.
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.AutoTestPattern] = info;
            // First of twenty-one ColorMatching rows: six hue, six saturation, six gain (red,
            // green, blue, cyan, magenta, yellow) and three white-balance rows. Every one uses 0,
            // 200, 100 with Set|Get. The third integer, 100, is the exact midpoint of 0..200.
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGHueRed] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGHueGreen] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGHueBlue] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGHueCyan] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGHueMagenta] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGHueYellow] = info;
            // Saturation rows repeat the six-colour order used by the hue rows, with identical
            // integers and flags.
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGSaturationRed] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGSaturationGreen] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGSaturationBlue] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGSaturationCyan] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGSaturationMagenta] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGSaturationYellow] = info;
            // Gain rows under ColorMatching are separate commands from RedGain, GreenGain and
            // BlueGain in ColorRGB, although their display names differ only in capitalisation.
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGGainRed] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGGainGreen] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGGainBlue] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGGainCyan] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGGainMagenta] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGGainYellow] = info;
            // Only red, green and blue get white-balance rows, so ColorMatching holds 6 + 6 + 6 +
            // 3 = 21 rows.
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGWhiteBalanceRed] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGWhiteBalanceGreen] = info;
            info = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.HSGWhiteBalanceBlue] = info;
            // ColorRGB holds six rows, a gain and a lift for each of red, green and blue. All use
            // 0, 200, 100 with Set|Get.
            info = new ParameterInfo(CommandCategory.ColorRGB, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.RedGain] = info;
            info = new ParameterInfo(CommandCategory.ColorRGB, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.GreenGain] = info;
            info = new ParameterInfo(CommandCategory.ColorRGB, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlueGain] = info;
            info = new ParameterInfo(CommandCategory.ColorRGB, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.RedLift] = info;
            info = new ParameterInfo(CommandCategory.ColorRGB, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.GreenLift] = info;
            info = new ParameterInfo(CommandCategory.ColorRGB, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlueLift] = info;
            // Brightness and Contrast are integer rows with 0, 200, 100 and no FactorySetup. By
            // contrast, Gamma, Freeze, PictureMode and DynamicBlack in the same Image category
            // carry FactorySetup but no integers. Worked example: GetParameters(ParameterFlags.Set
            // | ParameterFlags.FactorySetup) returns Gamma but not Brightness.
            info = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Brightness] = info;
            info = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Contrast] = info;
            info = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Gamma] = info;
            // Hue and Saturation here are Image-category commands, distinct from the per-colour
            // HSG hue and saturation rows under ColorMatching.
            info = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Hue] = info;
            info = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Saturation] = info;
            info = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Freeze] = info;
            info = new ParameterInfo(CommandCategory.Image, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PictureMode] = info;
            info = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.DynamicBlack] = info;
            // LaserMode, LaserPower and LaserHours make up the ImageLaser category.
            info = new ParameterInfo(CommandCategory.ImageLaser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserMode] = info;
            // LaserPower is the only row in the table whose first integer is above zero: 20, 100,
            // 100. Its third integer equals its second, so it starts at the top of 20..100.
            info = new ParameterInfo(CommandCategory.ImageLaser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 20, 100, 100, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserPower] = info;
            // LaserHours carries Get only, and its category is ImageLaser, not Lamp. The
            // projector-aware queries therefore add it whenever the flags match, without
            // consulting the lamp-count predicates that also list this command.
            info = new ParameterInfo(CommandCategory.ImageLaser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserHours] = info;
            // 0x3e8 is 1000, so this row runs from -1000 to 1000 with third integer 320. That 320
            // equals the upper end of DigitalPan's -320..320, and DigitalScanBounds' 200 likewise
            // equals the upper end of DigitalScan's -200..200.
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 0x3e8, 320, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DigitalPanBounds] = info;
            // The command is DigitalScanBounds while the display name says Shift. Display text and
            // command names are independent, and lookups use the command.
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 0x3e8, 200, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DigitalScanBounds] = info;
            info = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Overscan] = info;
            info = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.AspectRatio] = info;
            // DigitalZoom runs 0..100 from 0. The Geometry category also holds the enum-typed
            // Overscan and AspectRatio rows above it.
            info = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DigitalZoom] = info;
            // DigitalPan and DigitalScan are symmetric about zero and start at 0, the midpoint of
            // each range. Their flags lack FactorySetup, unlike Overscan and AspectRatio in the
            // same category.
            info = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DigitalPan] = info;
            info = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DigitalScan] = info;
            // VGATracking and VGASyncLevel carry FactorySetup, while VGAPhase on the following row
            // does not. A Set|FactorySetup query therefore returns two of the three VGASetup rows.
            info = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.VGATracking] = info;
            info = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.VGASyncLevel] = info;
            info = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.VGAPhase] = info;
            // VPosition and HPosition are the only rows written here with ReadWrite in their
            // flags. A query for ParameterFlags.ReadWrite thus returns these two among the rows
            // that spell out their flags. A query for Set|Get returns them too, since extra bits
            // on a row never exclude it.
            info = new ParameterInfo(CommandCategory.GeomSizePos, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get | ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.VPosition] = info;
            info = new ParameterInfo(CommandCategory.GeomSizePos, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get | ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.HPosition] = info;
            // First of nineteen Warp rows: two enum-typed modes, then keystones, rotation, pin
            // barrels, eight corner coordinates and four arcs. Every Warp row carries
            // Set|FactorySetup|Get, and every integer Warp row starts at 0.
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.WarpCustomMode] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ActiveWarp] = info;
            // Keystone ranges differ by axis: horizontal -600..600, vertical -400..400, both
            // centred on the starting 0.
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.HKeyStone] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.VKeyStone] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Rotation] = info;
            // Pin-barrel ranges are not symmetric: -150..300 with start 0. Worked number: the
            // midpoint is (−150 + 300) / 2 = 75, so the starting value sits 75 below the centre of
            // its range.
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.HPinBarrel] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.VPinBarrel] = info;
            // Eight corner rows follow, one X and one Y per corner. Every X spans -192..192 and
            // every Y spans -120..120, starting at 0.
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Corner4ULX] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Corner4ULY] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Corner4URX] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Corner4URY] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Corner4LLX] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Corner4LLY] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Corner4LRX] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Corner4LRY] = info;
            // Four arc rows, one per edge, each -150..150 from 0. They complete the 2 + 5 + 8 + 4
            // = 19 Warp rows.
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ArcTop] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ArcBottom] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ArcLeft] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ArcRight] = info;
            // First of six rows under CommandCategory.TD. Five of them (Format3D, DarkTime3D,
            // Dominance3D, SynchOffset3D, DLPlink3D) are named in Is3DParameter, so the
            // projector-aware queries drop them when Is3DProjector is false.
            info = new ParameterInfo(CommandCategory.TD, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Format3D] = info;
            info = new ParameterInfo(CommandCategory.TD, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.DarkTime3D] = info;
            info = new ParameterInfo(CommandCategory.TD, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Dominance3D] = info;
            // SynchOffset3D is the only integer row in TD: 0, 200, 100 with FactorySetup.
            info = new ParameterInfo(CommandCategory.TD, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.SynchOffset3D] = info;
            // SyncRef3D belongs to CommandCategory.TD but is not listed in Is3DParameter. The
            // projector-aware queries hide rows by command, so this row is returned for any
            // projector whose flags match.
            info = new ParameterInfo(CommandCategory.TD, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.SyncRef3D] = info;
            info = new ParameterInfo(CommandCategory.TD, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DLPlink3D] = info;
            // First of thirteen EdgeBlending rows, all with Set|FactorySetup|Get. There are two
            // bool rows with 0, 1, 0, four blanking rows, four BLU rows and three colour rows.
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendStatus] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendAlignPattern] = info;
            // Edge-blend blanking spans 0..500 for each edge, unlike the GeomBlanking rows further
            // down, which use 0..360 and 0..534.
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendTop] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendBottom] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendLeft] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendRight] = info;
            // 0x20 is 32, so each BLU edge row runs 0..32 from 0.
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 0x20, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendBLUTop] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 0x20, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendBLUBottom] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 0x20, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendBLULeft] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 0x20, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendBLURight] = info;
            // 0xff is 255, so each of the three colour rows runs 0..255 from 0.
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 0xff, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendBLURed] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 0xff, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendBLUGreen] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 0xff, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EdgeBlendBLUBlue] = info;
            // Sharpness runs 0..15 and starts at 10, which is not the midpoint (7.5). It lacks
            // FactorySetup, while the five noise-reduction rows after it in VFilterSetup carry it.
            info = new ParameterInfo(CommandCategory.VFilterSetup, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Sharpness] = info;
            // Five rows share the NoiseReduction value type with one-word display names. Only the
            // command key tells Temporal, Block, Mosquito, Horizontal and Vertical apart.
            info = new ParameterInfo(CommandCategory.VFilterSetup, ProjectorCommand.TemporalNoiseReduction, typeof(NoiseReduction), "Temporal", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TemporalNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.VFilterSetup, ProjectorCommand.BlockNoiseReduction, typeof(NoiseReduction), "Block", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlockNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.VFilterSetup, ProjectorCommand.MosquitoNoiseReduction, typeof(NoiseReduction), "Mosquito", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.MosquitoNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.VFilterSetup, ProjectorCommand.HorizontalNoiseReduction, typeof(NoiseReduction), "Horizontal", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.HorizontalNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.VFilterSetup, ProjectorCommand.VerticalNoiseReduction, typeof(NoiseReduction), "Vertical", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.VerticalNoiseReduction] = info;
            // Top and bottom blanking run 0..360, while left and right use 0x216, which is 534.
            // All four start at 0 and carry FactorySetup.
            info = new ParameterInfo(CommandCategory.GeomBlanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlankingTop] = info;
            info = new ParameterInfo(CommandCategory.GeomBlanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlankingBottom] = info;
            info = new ParameterInfo(CommandCategory.GeomBlanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 0x216, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlankingLeft] = info;
            info = new ParameterInfo(CommandCategory.GeomBlanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 0x216, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlankingRight] = info;
            // Start of the Setup rows. More Setup rows appear near the end of the table
            // (AutoPowerOff through Schedule2OffTime), and a category query gathers all of them
            // whatever their position.
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Orientation] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.StartupLogo] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlankScreen] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Trigger1] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Trigger2] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.AutoSource] = info;
            // CoolingCondition and ScreenSetting lack FactorySetup, unlike the Setup rows before
            // them, so a Set|FactorySetup query skips both.
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.CoolingCondition] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ScreenSetting] = info;
            // HighAltitude in Setup is a separate command from AtmosphereAltitude and AltitudeInfo
            // under SysInfoSystem.
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude3), "High Altitude", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.HighAltitude] = info;
            // Five OSD rows, none with FactorySetup. A query that asks for FactorySetup returns no
            // OSD row.
            info = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage1), "OSD Language", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDLanguage] = info;
            info = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDMenuPos] = info;
            info = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDTransparency] = info;
            info = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDTimer] = info;
            info = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDMessageBox] = info;
            // RecallMemory and SaveMemory share the MemoryPreset type but sit in different
            // categories, Presets and Memory. A category query for either returns only one of the
            // two.
            info = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.RecallMemory, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.RecallMemory] = info;
            // SaveMemory is the only row here that carries Set without Get. A query for Get leaves
            // it out, and a query for Set alone includes it.
            info = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SaveMemory, typeof(MemoryPreset), "Save Preset", ParameterFlags.Set);
            dictionary[ProjectorCommand.SaveMemory] = info;
            // NetworkMode pairs an enum-typed value with the integers 0, 1, 0, like the bool rows
            // that carry a 0..1 range.
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetworkMode, typeof(NetworkMode), "Net Mode", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.NetworkMode] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LanDHCP] = info;
            // The four address rows and LanMac are string-typed with Set|Get and no FactorySetup,
            // while LanDHCP, LanAmxControl and LanPower carry FactorySetup.
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.LanIP] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.LanSubnet] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.LanGateway] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.LanDNS] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LanAmxControl] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanPower, typeof(bool), "Net Power", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LanPower] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.LanMac] = info;
            // Shutter and Power make up the ShuterSync category, spelled as the enum member is.
            // Both are bool with 0, 1, 0.
            info = new ParameterInfo(CommandCategory.ShuterSync, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Shutter] = info;
            info = new ParameterInfo(CommandCategory.ShuterSync, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Power] = info;
            // SoftVersion is the only row in the Information category. The identity and signal
            // rows that follow use DeviceInfo instead.
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftVersion, typeof(string), "S/W version", ParameterFlags.Get);
            dictionary[ProjectorCommand.SoftVersion] = info;
            info = new ParameterInfo(CommandCategory.DeviceInfo, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Get);
            dictionary[ProjectorCommand.Serial] = info;
            info = new ParameterInfo(CommandCategory.DeviceInfo, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Get);
            dictionary[ProjectorCommand.ModelName] = info;
            // ActiveSource reuses Input's InputEV type but carries Get only, so it never appears
            // in a Set query while Input does.
            info = new ParameterInfo(CommandCategory.DeviceInfo, ProjectorCommand.ActiveSource, typeof(InputEV), "Active Source", ParameterFlags.Get);
            dictionary[ProjectorCommand.ActiveSource] = info;
            info = new ParameterInfo(CommandCategory.DeviceInfo, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.Get);
            dictionary[ProjectorCommand.Signal] = info;
            // H-Refresh, V-Refresh, PixelClock and TotalHours are string-typed Get-only rows, so
            // any numeric content arrives as text.
            info = new ParameterInfo(CommandCategory.DeviceInfo, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.Get);
            dictionary[ProjectorCommand.HRefresh] = info;
            info = new ParameterInfo(CommandCategory.DeviceInfo, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Get);
            dictionary[ProjectorCommand.VRefresh] = info;
            info = new ParameterInfo(CommandCategory.DeviceInfo, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Get);
            dictionary[ProjectorCommand.PixelClock] = info;
            info = new ParameterInfo(CommandCategory.DeviceInfo, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.Get);
            dictionary[ProjectorCommand.TotalHours] = info;
            // SysInfoSystem mixes string rows with int and enum rows, all Get only. The display
            // name "Altitude" is used by both AtmosphereAltitude and AltitudeInfo, so the name
            // cannot tell them apart.
            info = new ParameterInfo(CommandCategory.SysInfoSystem, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Get);
            dictionary[ProjectorCommand.ACVoltage] = info;
            info = new ParameterInfo(CommandCategory.SysInfoSystem, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.Get);
            dictionary[ProjectorCommand.AtmosphereAltitude] = info;
            info = new ParameterInfo(CommandCategory.SysInfoSystem, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.Get);
            dictionary[ProjectorCommand.AtmospherePressure] = info;
            info = new ParameterInfo(CommandCategory.SysInfoSystem, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Get);
            dictionary[ProjectorCommand.TiltDegree] = info;
            info = new ParameterInfo(CommandCategory.SysInfoSystem, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Get);
            dictionary[ProjectorCommand.PortraitDegree] = info;
            info = new ParameterInfo(CommandCategory.SysInfoSystem, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Get);
            dictionary[ProjectorCommand.Tilt] = info;
            info = new ParameterInfo(CommandCategory.SysInfoSystem, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.Get);
            dictionary[ProjectorCommand.AltitudeInfo] = info;
            // LaserPowerInfo is a Get-only int with no integer triple, separate from the settable
            // LaserPower row with its 20..100 range.
            info = new ParameterInfo(CommandCategory.SysInfoSystem, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserPowerInfo] = info;
            // Six SysInfoThermal rows, all int and Get only with no integer triple.
            info = new ParameterInfo(CommandCategory.SysInfoThermal, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.PowerInTemperature] = info;
            info = new ParameterInfo(CommandCategory.SysInfoThermal, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.RadiatorInTemperature] = info;
            info = new ParameterInfo(CommandCategory.SysInfoThermal, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.DMDTemp] = info;
            info = new ParameterInfo(CommandCategory.SysInfoThermal, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserBank1Temperature] = info;
            info = new ParameterInfo(CommandCategory.SysInfoThermal, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserBank2Temperature] = info;
            info = new ParameterInfo(CommandCategory.SysInfoThermal, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Get);
            dictionary[ProjectorCommand.WaterPumpSpeed] = info;
            // ErrorStatus and ErrorCode make up SysInfoErrors: one has its own ErrorStatus type,
            // the other is text. Both carry Get only.
            info = new ParameterInfo(CommandCategory.SysInfoErrors, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Get);
            dictionary[ProjectorCommand.ErrorStatus] = info;
            info = new ParameterInfo(CommandCategory.SysInfoErrors, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Get);
            dictionary[ProjectorCommand.ErrorCode] = info;
            info = new ParameterInfo(CommandCategory.SetupInfrared, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.IREnable] = info;
            // 0x63 is 99, so IRCode runs 0..99 from 0.
            info = new ParameterInfo(CommandCategory.SetupInfrared, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 0x63, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.IRCode] = info;
            // PIP rows carry Set|FactorySetup|Get. PipInput uses its own PipInputEV type rather
            // than Input's InputEV.
            info = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PipMode] = info;
            info = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipInput, typeof(PipInputEV), "PIP Input", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PipInput] = info;
            info = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PipPosition] = info;
            // AutoPowerOff, AutoPowerOn and SchedulePower are bool rows with 0, 1, 0 in the Setup
            // category, apart from the Setup rows earlier in the table.
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.AutoPowerOff] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.AutoPowerOn] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.SchedulePower] = info;
            // Eight schedule rows (two schedules, each with on and off day and time) are
            // string-typed, so their text format is not checked by this table.
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule1OnDay] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule1OnTime] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule1OffDay] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule1OffTime] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule2OnDay] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule2OnTime] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule2OffDay] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule2OffTime] = info;
            // Date and Time under ClockSetup are string-typed with FactorySetup.
            info = new ParameterInfo(CommandCategory.ClockSetup, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Date] = info;
            info = new ParameterInfo(CommandCategory.ClockSetup, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Time] = info;
            // TimeZone runs -11..12 from 0, which is 24 whole values, and carries FactorySetup.
            info = new ParameterInfo(CommandCategory.ClockSetup, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TimeZone] = info;
            // Returns the newly built dictionary. Parameters stores it in _parameters so later
            // reads do not rebuild it.
            return dictionary;
        }

        /// <summary>
        /// Returns the commands of every row whose Category equals the argument, ignoring flags and
        /// projector. If no row matches, the result is an empty list, never null. Each call builds
        /// a new list, so callers may change it without touching the shared table.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            // The explicit enumerator inside using does what foreach would: it walks every entry
            // and disposes the enumerator when the loop ends. The order of the result follows the
            // dictionary's enumeration order.
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = Parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    // Category is compared by equality, so each row belongs to exactly one
                    // category, and a category absent from the table yields an empty list.
                    if (current.Value.Category == category)
                        list.Add(current.Key);
                }
            return list;
        }

        /// <summary>
        /// Returns the commands of rows whose flags contain every bit of the argument. Extra bits
        /// on a row do not exclude it. Passing no bits at all matches every row, because any value
        /// ANDed with zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = Parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    // Worked example: a row with Set|Get tested against Set|FactorySetup gives
                    // (Set|Get) & (Set|FactorySetup) = Set, which is not the full mask, so the row
                    // is skipped. Tested against Set alone, the same row passes.
                    if ((current.Value.Flags & flags) == flags)
                        list.Add(current.Key);
                }
            return list;
        }

        /// <summary>
        /// Same all-bits flag test as the flags-only overload, then narrowed by the projector. 3D
        /// commands are kept only if Is3DProjector is true, and Lamp-category rows are kept by
        /// LampCount. GetParameterInfo(Projector, ParameterFlags) repeats this logic line for line,
        /// collecting values instead of keys, so a change to one needs the same change in the
        /// other.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = Parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    ProjectorCommand key = current.Key;
                    // The && evaluates the flag test first, so projector is only read for rows
                    // whose flags match. A null projector throws NullReferenceException at the
                    // first matching row rather than at entry. For a non-3D projector, a row is
                    // dropped only if Is3DParameter lists its command.
                    if ((current.Value.Flags & flags) == flags && (projector.Is3DProjector || !Is3DParameter(key)))
                    {
                        // Rows in any category other than Lamp skip the lamp checks entirely and
                        // are added in the else branch.
                        if (current.Value.Category == CommandCategory.Lamp)
                        {
                            // With one lamp, only the four commands accepted by
                            // IsSingleLampParameter survive. Each lamp branch ends in continue, so
                            // the later count checks are never reached.
                            if (projector.LampCount == 1)
                            {
                                if (IsSingleLampParameter(key))
                                    list.Add(current.Key);
                                continue;
                            }
                            // With two lamps the wider IsDualLampParameter set applies. Worked
                            // example: a Lamp-category row keyed Lamp3Hours is skipped here,
                            // because that command is only in the quad set.
                            if (projector.LampCount == 2)
                            {
                                if (IsDualLampParameter(key))
                                    list.Add(current.Key);
                                continue;
                            }
                            // Any LampCount other than 1, 2 or 4, for example 0 or 3, adds no
                            // Lamp-category row at all.
                            if (projector.LampCount != 4)
                                continue;
                            if (IsQuadLampParameter(key))
                                list.Add(current.Key);
                        }
                        else
                            list.Add(current.Key);
                    }
                }
            return list;
        }

        /// <summary>
        /// Mirror of GetParameters(Projector, ParameterFlags) with the same flag, 3D and lamp-count
        /// filters. It collects each matching row's ParameterInfo instead of its command, so
        /// callers get type, name and range data without a second lookup.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = Parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    ProjectorCommand key = current.Key;
                    // Same short-circuit order as the command-returning overload: the projector is
                    // consulted only for rows whose flags match.
                    if ((current.Value.Flags & flags) == flags && (projector.Is3DProjector || !Is3DParameter(key)))
                    {
                        if (current.Value.Category == CommandCategory.Lamp)
                        {
                            // The lamp-count branches behave exactly as in
                            // GetParameters(Projector, ParameterFlags): counts 1, 2 and 4 each use
                            // their own predicate, and any other count drops every Lamp-category
                            // row.
                            if (projector.LampCount == 1)
                            {
                                if (IsSingleLampParameter(key))
                                    list.Add(current.Value);
                                continue;
                            }
                            if (projector.LampCount == 2)
                            {
                                if (IsDualLampParameter(key))
                                    list.Add(current.Value);
                                continue;
                            }
                            if (projector.LampCount != 4)
                                continue;
                            if (IsQuadLampParameter(key))
                                list.Add(current.Value);
                        }
                        else
                            list.Add(current.Value);
                    }
                }
            return list;
        }

        /// <summary>
        /// Category filter like GetParameters(CommandCategory), but it returns ParameterInfo values
        /// as an array. Worked example: CommandCategory.Warp yields the nineteen Warp rows, and a
        /// category with no rows yields an empty array, not null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = Parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    if (current.Value.Category == category)
                        list.Add(current.Value);
                }
            // ToArray copies the gathered values into a new array, so the intermediate list is not
            // exposed to the caller.
            return list.ToArray();
        }

        /// <summary>
        /// True for exactly twelve commands listed in the switch, and false for every other value.
        /// The list is checked by command, independently of the table, so listing a command here
        /// has effect only if the table holds a row for it. A new TD row stays visible to non-3D
        /// projectors until its command is added here.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.ThreeDModeOff:
                case ProjectorCommand.ThreeDMode3dSync:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.ThreeDModeFrameSequential:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.ThreeDModeSideBySide:
                case ProjectorCommand.HPositionLeft1:
                case ProjectorCommand.HPositionRight1:
                case ProjectorCommand.DLPlink3D:
                case ProjectorCommand.ThreeDModeDlp3dReady:
                    // All twelve cases fall through to one return, so their order in the switch
                    // does not matter.
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True only for LaserHours, Lamp1Hours, LaserRuntimeClearLamp1 and LaserHoursBank1.
        /// LampMode is not among them, unlike the dual and quad predicates, so with LampCount 1 a
        /// Lamp-category LampMode row is dropped.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Written as a chain of != tests: any value that differs from all four commands
            // reaches return false, and a match on any one of them skips to return true.
            if ((((parameter != ProjectorCommand.LaserHours) && (parameter != ProjectorCommand.Lamp1Hours)) && (parameter != ProjectorCommand.LaserRuntimeClearLamp1)) && (parameter != ProjectorCommand.LaserHoursBank1))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True for eight commands: the single-lamp four plus LampMode and the second lamp or bank
        /// counterpart of each. Every command the single predicate accepts is also accepted here.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LaserHours:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.LaserRuntimeClearLamp1:
                case ProjectorCommand.LaserRuntimeClearLamp2:
                case ProjectorCommand.LaserHoursBank1:
                case ProjectorCommand.LaserHoursBank2:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True for fourteen commands: LampMode, LaserHours and four each of lamp hours, runtime
        /// clears and bank hours, one per lamp. It contains every command the dual predicate
        /// accepts, so each wider lamp count keeps all the rows of the narrower ones.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LaserHours:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.LaserRuntimeClearLamp1:
                case ProjectorCommand.LaserRuntimeClearLamp2:
                case ProjectorCommand.LaserRuntimeClearLamp3:
                case ProjectorCommand.LaserRuntimeClearLamp4:
                case ProjectorCommand.LaserHoursBank1:
                case ProjectorCommand.LaserHoursBank2:
                case ProjectorCommand.LaserHoursBank3:
                case ProjectorCommand.LaserHoursBank4:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Every query in this class reads the table through this property, so the first query, or
        /// the first direct read, triggers the build. Each caller receives the same dictionary
        /// instance, and changes made through it are seen by every later query.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The check and the assignment are separate steps with no lock. Once _parameters
                // is set it is never cleared, so the table is built once per process unless two
                // first reads overlap.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
    }
}
