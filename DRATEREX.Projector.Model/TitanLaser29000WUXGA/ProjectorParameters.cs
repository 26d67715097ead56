/*
 * Holds a static table that describes every remote-controllable setting of one projector model,
 * keyed by ProjectorCommand. Each entry is a ParameterInfo that records a category, the .NET type
 * of the value, a display label, an access-flags value and, for many entries, three integers. The
 * Parameters property builds the table on first use by calling CreateParameterTable and then hands
 * out that one dictionary. The GetParameters and GetParameterInfo overloads scan it by category or
 * flags, and the projector-aware overloads also drop entries the given projector cannot use. That
 * capability test relies on the fixed command lists in Is3DParameter and the three lamp-count
 * methods.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    /// <summary>
    /// Holds only static members and no instance state, so every caller shares the same table
    /// through the class name. All public lookups reach the data through the Parameters getter,
    /// which means the first call to any of them pays the cost of building the whole table.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Filled lazily by the Parameters getter. The static lookup methods read it through that
        /// getter.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds and returns a new dictionary on every call. Only the Parameters getter calls it,
        /// and that getter caches the result. Entries are written with the indexer rather than Add,
        /// so a key that appears twice keeps its last ParameterInfo without raising an error. Any
        /// change to a category, type, label, flags or integer triple here shows up in every
        /// filtered list the lookup methods return.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // A plain Dictionary with no custom comparer, so keys compare by enum value. Its
            // enumeration order decides the order of every list the lookup methods build, and the
            // Dictionary type does not promise that order.
            Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();

            // The only entry built with the one-argument constructor. It is still a real key, so
            // it takes part in every scan. Whether a category or flags query returns it depends on
            // what that constructor sets.
            dictionary[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            // Discovery is a read-only string entry and the only entry filed under
            // CommandCategory.Built_In. A query for that category returns just this key.
            dictionary[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Built_In, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);

            // Category: Signal
            dictionary[ProjectorCommand.DisplayMode] = new ParameterInfo(CommandCategory.Signal, ProjectorCommand.DisplayMode, typeof(InputTitan), "Input source", ParameterFlags.ReadWrite);
            // The Signal category holds exactly these two entries. Each has its own enum value
            // type, and no integer triple is passed, so any bounds come from the enum rather than
            // from this table.
            dictionary[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Signal, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.ReadWrite);

            // Category: Lens
            dictionary[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.ReadWrite);
            // The lens type is an enum-typed entry. LensLock above it is a plain bool with no
            // triple.
            dictionary[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensType2), "Lens type", ParameterFlags.ReadWrite);
            // The label "Lens Throw" and the triple 0, 1000, 0 appear again on two Warping keys
            // further down. Code that finds entries by label cannot tell the three apart, so look
            // them up by key.
            dictionary[ProjectorCommand.LensThrow] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.ReadWrite);

            // Category: Color
            dictionary[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.ReadWrite);
            // The two Colour labels use a different spelling from the Color Space label. Code that
            // matches on label text must use the exact string stored here.
            dictionary[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.ColorTemperature] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour Temperature", ParameterFlags.ReadWrite);
            // ColorMax sits in its own CommandCategory.ColorMax, not in Color.
            // GetParameters(CommandCategory.Color) therefore returns only the three entries above
            // it.
            dictionary[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax1), "ColorMax", ParameterFlags.ReadWrite);

            // Category: McgdControl.
            dictionary[ProjectorCommand.McgdRedX] = new ParameterInfo(CommandCategory.McgdControl, ProjectorCommand.McgdRedX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);
            // The MCGD block has eight int entries: four colours, each with an X and a Y. Every
            // one uses the triple 0, 999, 0, so the first two numbers span 1000 whole values and
            // the third equals the first.
            dictionary[ProjectorCommand.McgdRedY] = new ParameterInfo(CommandCategory.McgdControl, ProjectorCommand.McgdRedY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.McgdGreenX] = new ParameterInfo(CommandCategory.McgdControl, ProjectorCommand.McgdGreenX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.McgdGreenY] = new ParameterInfo(CommandCategory.McgdControl, ProjectorCommand.McgdGreenY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.McgdBlueX] = new ParameterInfo(CommandCategory.McgdControl, ProjectorCommand.McgdBlueX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.McgdBlueY] = new ParameterInfo(CommandCategory.McgdControl, ProjectorCommand.McgdBlueY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.McgdWhiteX] = new ParameterInfo(CommandCategory.McgdControl, ProjectorCommand.McgdWhiteX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.McgdWhiteY] = new ParameterInfo(CommandCategory.McgdControl, ProjectorCommand.McgdWhiteY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            // Category: TcgdControl 0.
            dictionary[ProjectorCommand.TCGD1RedX] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1RedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);
            // The first TCGD block has fourteen int entries: seven colours, each with X and Y, all
            // using the triple 0, 999, 0. Their labels are the same as those of the second block,
            // so the two blocks differ only by key and by category, TcgdControl_0 here.
            dictionary[ProjectorCommand.TCGD1RedY] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1RedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1GreenX] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1GreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1GreenY] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1GreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1BlueX] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1BlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1BlueY] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1BlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1CyanX] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1CyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1CyanY] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1CyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1MagentaX] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1MagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1MagentaY] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1MagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1YellowX] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1YellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1YellowY] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1YellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD1WhiteX] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1WhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);
            // Closes the first TCGD block. Any colour added here also needs its twin in the
            // TcgdControl_1 block below if the two blocks are to stay the same size.
            dictionary[ProjectorCommand.TCGD1WhiteY] = new ParameterInfo(CommandCategory.TcgdControl_0, ProjectorCommand.TCGD1WhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            // Category: TcgdControl 1.
            dictionary[ProjectorCommand.TCGD2RedX] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2RedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);
            // The second TCGD block has the same fourteen labels and triples under
            // CommandCategory.TcgdControl_1. A category query returns one block or the other,
            // never both.
            dictionary[ProjectorCommand.TCGD2RedY] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2RedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2GreenX] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2GreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2GreenY] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2GreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2BlueX] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2BlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2BlueY] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2BlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2CyanX] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2CyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2CyanY] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2CyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2MagentaX] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2MagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2MagentaY] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2MagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2YellowX] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2YellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2YellowY] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2YellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2WhiteX] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2WhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TCGD2WhiteY] = new ParameterInfo(CommandCategory.TcgdControl_1, ProjectorCommand.TCGD2WhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            // Category: Test pattern settings.
            dictionary[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.ReadWrite);
            // The test-pattern block holds eighteen colour entries (six colours times hue,
            // saturation and gain) plus three white-balance entries, all int with the triple 0,
            // 500, 250. The third number is exactly half the second: 500 / 2 = 250. With
            // AutoTestPattern above it, the category holds 22 entries.
            dictionary[ProjectorCommand.RedDacHue] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.RedDacHue, typeof(int), "Red Hue", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.GreenDacHue] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.GreenDacHue, typeof(int), "Green Hue", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.BlueDacHue] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.BlueDacHue, typeof(int), "Blue Hue", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.CyanDacHue] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.CyanDacHue, typeof(int), "Cyan Hue", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.MagentaDacHue] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.MagentaDacHue, typeof(int), "Magenta Hue", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.YellowDacHue] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.YellowDacHue, typeof(int), "Yellow Hue", 0, 500, 250, ParameterFlags.ReadWrite);
            // The saturation entries repeat the triple used for hue. Changing one colour's numbers
            // does not change the others, because every entry gets its own ParameterInfo.
            dictionary[ProjectorCommand.RedDacSaturation] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.RedDacSaturation, typeof(int), "Red Saturation", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.GreenDacSaturation] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.GreenDacSaturation, typeof(int), "Green Saturation", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.BlueDacSaturation] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.BlueDacSaturation, typeof(int), "Blue Saturation", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.CyanDacSaturation] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.CyanDacSaturation, typeof(int), "Cyan Saturation", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.MagentaDacSaturation] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.MagentaDacSaturation, typeof(int), "Magenta Saturation", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.YellowDacSaturation] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.YellowDacSaturation, typeof(int), "Yellow Saturation", 0, 500, 250, ParameterFlags.ReadWrite);
            // The gain entries use the same 0, 500, 250 triple as hue and saturation.
            dictionary[ProjectorCommand.RedDacGain] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.RedDacGain, typeof(int), "Red Gain", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.GreenDacGain] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.GreenDacGain, typeof(int), "Green Gain", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.BlueDacGain] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.BlueDacGain, typeof(int), "Blue Gain", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.CyanDacGain] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.CyanDacGain, typeof(int), "Cyan Gain", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.MagentaDacGain] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.MagentaDacGain, typeof(int), "Magenta Gain", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.YellowDacGain] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.YellowDacGain, typeof(int), "Yellow Gain", 0, 500, 250, ParameterFlags.ReadWrite);
            // The white-balance entries belong to the TestPatternSettings category, not to Color
            // or ColorMatching, so they only appear in queries for that category.
            dictionary[ProjectorCommand.WhiteBalRed] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.WhiteBalRed, typeof(int), "White Balance Red", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.WhiteBalGreen] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.WhiteBalGreen, typeof(int), "White Balance Green", 0, 500, 250, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.WhiteBalBlue] = new ParameterInfo(CommandCategory.TestPatternSettings, ProjectorCommand.WhiteBalBlue, typeof(int), "White Balance Blue", 0, 500, 250, ParameterFlags.ReadWrite);

            // Category: ColorMatching.
            dictionary[ProjectorCommand.DacRedGain] = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.DacRedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.ReadWrite);
            // The colour-matching block has six int entries with the triple 0, 200, 100, where 100
            // is half of 200. The Offset keys carry "lift" in their labels, so the label text does
            // not repeat the key name.
            dictionary[ProjectorCommand.DacGreenGain] = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.DacGreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.DacBlueGain] = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.DacBlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.DacRedOffset] = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.DacRedOffset, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.DacGreenOffset] = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.DacGreenOffset, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.ReadWrite);
            // Last of the three Offset entries. A category query for ColorMatching returns these
            // six keys and no others.
            dictionary[ProjectorCommand.DacBlueOffset] = new ParameterInfo(CommandCategory.ColorMatching, ProjectorCommand.DacBlueOffset, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.ReadWrite);

            // Category: Performance
            dictionary[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.ReadWrite);
            // Brightness, Contrast, Hue and Saturation in this block share the triple 0, 200, 100.
            // The other Performance entries are bool or enum typed and pass no triple.
            dictionary[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.ReadWrite);
            // Gamma and Hdr are enum-typed, so the values a caller can choose come from those enum
            // types, not from numbers in this table.
            dictionary[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Hdr] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.ReadWrite);
            // The key is DarkModeOn but the label reads "Dynamic black". Screens show the label,
            // while protocol code uses the key.
            dictionary[ProjectorCommand.DarkModeOn] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.DarkModeOn, typeof(bool), "Dynamic black", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.SmoothMotion] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.SmoothMotion, typeof(SmoothPicture), "Smooth picture", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.BrightnessCorrection] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.ReadWrite);
            // LightOffTimer, BrightnessCorrection and SmoothMotion are enum-typed entries in the
            // Performance category with no triple.
            dictionary[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.Performance, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.ReadWrite);

            // Category: Laser
            dictionary[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", 0, 2, 1, ParameterFlags.ReadWrite);
            // LaserPower uses the triple 30, 100, 100: the third number equals the second, and the
            // first is not zero. LaserMode above it is the only enum-typed entry in the table that
            // also passes a triple (0, 2, 1).
            dictionary[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.ReadWrite);
            // Laser hours is an int with ReadOnly flags and no triple. Queries that demand write
            // access skip it.
            dictionary[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.ReadWrite);
            // The target uses the triple 0, 65535, 0, which spans 65536 whole values. That is the
            // widest span in the table.
            dictionary[ProjectorCommand.ConstantBrightnessTarget] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightnessTarget, typeof(int), "Constant brightness target", 0, 65535, 0, ParameterFlags.ReadWrite);
            // The flags expression clears every Write bit from ReadWrite. The entry keeps any
            // remaining ReadWrite bits but has none of Write's bits, so any flags query that
            // includes a Write bit skips it.
            dictionary[ProjectorCommand.ConstantBrightnessState] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightnessState, typeof(bool), "Constant brightness state", ParameterFlags.ReadWrite & ~ParameterFlags.Write);
            // MUBC enable is enum-typed, while group and refresh time below it are ints.
            dictionary[ProjectorCommand.MubcEnable] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MubcEnable, typeof(MubcEnable), "MUBC enable", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.MubcGroup] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MubcGroup, typeof(int), "MUBC group", 0, 2, 0, ParameterFlags.ReadWrite);
            // Refresh time uses the triple 1, 60, 1, the only triple in the Laser block whose
            // first number is 1.
            dictionary[ProjectorCommand.MubcRefreshTime] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.MubcRefreshTime, typeof(int), "MUBC refresh time", 1, 60, 1, ParameterFlags.ReadWrite);

            // Category: Image
            dictionary[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.ReadWrite);
            // Overscan and aspect ratio are enum-typed Image entries with no triple.
            dictionary[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.ReadWrite);
            // Digital zoom uses 0, 100, 0. Pan and shift below it use symmetric triples, ±1280 and
            // ±720, each with a third number of 0.
            dictionary[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Digital_shift] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Digital_shift, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.ReadWrite);

            // Category: EP control 1
            dictionary[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.EPControl_1, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.ReadWrite);
            // The three EP control entries, Tracking, Sync_Level and VGAPhase, all use 0, 200,
            // 100.
            dictionary[ProjectorCommand.Sync_Level] = new ParameterInfo(CommandCategory.EPControl_1, ProjectorCommand.Sync_Level, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.EPControl_1, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.ReadWrite);

            // Category: Warping
            dictionary[ProjectorCommand.Warp_Mode] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Warp_Mode, typeof(WarpMode), "Warp mode", ParameterFlags.ReadWrite);
            // Warp mode and custom warp are enum-typed. The numeric warp adjustments below them
            // are all int with a third number of 0.
            dictionary[ProjectorCommand.CUSTOM_WARP] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.CUSTOM_WARP, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.ReadWrite);

            // Horizontal and vertical keystone run from -360 to 360. Keystone rotation is narrower
            // at ±10, and plain rotation is ±100.
            dictionary[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -360, 360, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -360, 360, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.KeyStoneRotation] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.KeyStoneRotation, typeof(int), "Keystone Rotation", -10, 10, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Rotation, typeof(int), "Rotation", -100, 100, 0, ParameterFlags.ReadWrite);

            // The outer pin-barrel entries use -150, 300, 0, so their span is not centred on zero.
            // The three nested PinBarrel entries below use ±30 and ±10.
            dictionary[ProjectorCommand.PinBarrelHKeystone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.PinBarrelHKeystone, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.PinBarrelVKeystone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.PinBarrelVKeystone, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.PinBarrelPinBarrelHKeystone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.PinBarrelPinBarrelHKeystone, typeof(int), "Pin Barrel H-Keystone", -30, 30, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.PinBarrelPinBarrelVKeystone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.PinBarrelPinBarrelVKeystone, typeof(int), "Pin Barrel V-keystone", -30, 30, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.PinBarrelPinBarrelRotation] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.PinBarrelPinBarrelRotation, typeof(int), "Pin Barrel Rotation", -10, 10, 0, ParameterFlags.ReadWrite);

            // These two Warping keys repeat the Lens entry's label and triple. Each is stored
            // under its own key, so category queries for Warping list them.
            dictionary[ProjectorCommand.PinBarrelLensThrow] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.WarpCurveLensThrow] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.ReadWrite);

            // The corner block has eight entries, four corners each with X and Y. Every X uses
            // ±192 and every Y uses ±120, all with a third number of 0.
            dictionary[ProjectorCommand.Up_Left_X] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Up_Left_X, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Up_Left_Y] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Up_Left_Y, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Up_Right_X] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Up_Right_X, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Up_Right_Y] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Up_Right_Y, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Lower_Left_X] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Lower_Left_X, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Lower_Left_Y] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Lower_Left_Y, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Lower_Right_X] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Lower_Right_X, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Lower_Right_Y] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Lower_Right_Y, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.ReadWrite);
            // The four arc entries use ±150 with a third number of 0 and share the Warping
            // category with every corner entry.
            dictionary[ProjectorCommand.WarpCurveArcTop] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.WarpCurveArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.WarpCurveArcBottom] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.WarpCurveArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.WarpCurveArcLeft] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.WarpCurveArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.WarpCurveArcRight] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.WarpCurveArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.ReadWrite);

            // Category: 3D.
            dictionary[ProjectorCommand.Format_3D4K] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.Format_3D4K, typeof(Format3D4K), "3D format", ParameterFlags.ReadWrite);
            // Every key in the 3D block, from Format_3D4K through Start3DProcessing, is also
            // listed in Is3DParameter. The projector-aware lookups therefore hide all of them when
            // Is3DProjector is false.
            dictionary[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Dominance] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.Dominance, typeof(Dominance3D), "3D Dominance", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.SyncRef] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.SyncRef, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.ReadWrite);
            // Sync offset uses the same 0, 200, 100 triple as many Performance and EP entries.
            dictionary[ProjectorCommand.SyncOffset] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.SyncOffset, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.ReadWrite);
            // The one ReadOnly entry in the 3D block. It is an int with the triple 0, 1, 0 and
            // reuses the "3D Sync ref" label of SyncRef, so the label does not identify it.
            dictionary[ProjectorCommand.Start3DProcessing] = new ParameterInfo(CommandCategory._3D, ProjectorCommand.Start3DProcessing, typeof(int), "3D Sync ref", 0, 1, 0, ParameterFlags.ReadOnly);

            // Category: EB control 1
            dictionary[ProjectorCommand.EbEnable] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbEnable, typeof(bool), "EB Enabled", ParameterFlags.ReadWrite);
            // EB enable and EB pattern are plain bools in EBControl_1 and pass no triple.
            dictionary[ProjectorCommand.EB_Pattern] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EB_Pattern, typeof(bool), "EB Pattern", ParameterFlags.ReadWrite);

            // The 3D mask blanking entries reuse the labels of the 2D mask entries below, such as
            // "Top blanking", so only the key separates them.
            dictionary[ProjectorCommand.EbVirtualMask3DTopBlanking] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DTopBlanking, typeof(int), "Top blanking", 100, 500, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DBottomBlanking] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DBottomBlanking, typeof(int), "Bottom blanking", 100, 500, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DLeftBlanking] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DLeftBlanking, typeof(int), "Left blanking", 100, 800, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DRightBlanking] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DRightBlanking, typeof(int), "Right blanking", 100, 800, 0, ParameterFlags.ReadWrite);
            // The four BLU entries use 0, 96, 0, and the three colour entries below them use 0,
            // 32, 0.
            dictionary[ProjectorCommand.EbVirtualMask3DBluTop] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DBluTop, typeof(int), "BLU Top", 0, 96, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DBluBottom] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DBluBottom, typeof(int), "BLU Bottom", 0, 96, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DBluLeft] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DBluLeft, typeof(int), "BLU Left", 0, 96, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DBluRight] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DBluRight, typeof(int), "BLU Right", 0, 96, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DRed] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DRed, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DGreen] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DGreen, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask3DBlue] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DBlue, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.ReadWrite);
            // The last 3D mask entry, EB All, passes the triple 0, 0, 0.
            dictionary[ProjectorCommand.EbVirtualMask3DAll] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask3DAll, typeof(int), "EB All", 0, 0, 0, ParameterFlags.ReadWrite);

            // The 2D mask block uses 0, 360, 0 for top and bottom and 0, 534, 0 for left and
            // right. The stacked block in EBControl_2 repeats exactly these numbers.
            dictionary[ProjectorCommand.EbVirtualMask2DTopBlanking] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask2DTopBlanking, typeof(int), "Top blanking", 0, 360, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask2DBottomBlanking] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask2DBottomBlanking, typeof(int), "Bottom blanking", 0, 360, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask2DLeftBlanking] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask2DLeftBlanking, typeof(int), "Left blanking", 0, 534, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask2DRightBlanking] = new ParameterInfo(CommandCategory.EBControl_1, ProjectorCommand.EbVirtualMask2DRightBlanking, typeof(int), "Right blanking", 0, 534, 0, ParameterFlags.ReadWrite);

            // Category: Enhancement
            dictionary[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Enhancement, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.ReadWrite);
            // Sharpness above passes 0, 10, 10, with the third number equal to the second. Noise
            // reduction is enum-typed.
            dictionary[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.Enhancement, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.ReadWrite);

            // Category: EB Control 2
            dictionary[ProjectorCommand.EbVirtualMask2DStackedTopBlanking] = new ParameterInfo(CommandCategory.EBControl_2, ProjectorCommand.EbVirtualMask2DStackedTopBlanking, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.ReadWrite);
            // The stacked mask entries are the only members of EBControl_2, so a query for that
            // category returns just these four keys.
            dictionary[ProjectorCommand.EbVirtualMask2DStackedBottomBlanking] = new ParameterInfo(CommandCategory.EBControl_2, ProjectorCommand.EbVirtualMask2DStackedBottomBlanking, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask2DStackedLeftBlanking] = new ParameterInfo(CommandCategory.EBControl_2, ProjectorCommand.EbVirtualMask2DStackedLeftBlanking, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EbVirtualMask2DStackedRightBlanking] = new ParameterInfo(CommandCategory.EBControl_2, ProjectorCommand.EbVirtualMask2DStackedRightBlanking, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.ReadWrite);

            // Category: Setup
            dictionary[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.ReadWrite);
            // The Setup category holds fourteen entries, from Orientation through OutputFramerate.
            // Most are enum-typed; AutoSource, InstantStartup and KeyBacklight are bools.
            dictionary[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.ReadWrite);
            // Both trigger entries share the Trigger enum type, so one set of choices serves both
            // outputs.
            dictionary[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude2), "High Altitude", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.KeyBacklight] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.SmearReduction] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.OutputFramerate] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.ReadWrite);

            // The hotkeys follow the Setup block but are filed under CommandCategory.HotKeys, so
            // Setup queries leave them out. All three share the HotKey1 type.
            dictionary[ProjectorCommand.Hotkey1] = new ParameterInfo(CommandCategory.HotKeys, ProjectorCommand.Hotkey1, typeof(HotKey1), "Hotkey 1", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Hotkey2] = new ParameterInfo(CommandCategory.HotKeys, ProjectorCommand.Hotkey2, typeof(HotKey1), "Hotkey 2", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Hotkey3] = new ParameterInfo(CommandCategory.HotKeys, ProjectorCommand.Hotkey3, typeof(HotKey1), "Hotkey 3", ParameterFlags.ReadWrite);

            // Category: OSD
            dictionary[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.ReadWrite);
            // The OSD category holds six entries. OsdMessages is the only bool among them; the
            // rest are enum-typed.
            dictionary[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.OsdMessages] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OsdMessages, typeof(bool), "OSD Messages", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.OSDRotation] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.ReadWrite);

            // Category: Memory
            dictionary[ProjectorCommand.LoadMemoryPreset] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.LoadMemoryPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.ReadWrite);
            // Save preset carries only Write, so a flags query for ReadWrite or for reading leaves
            // it out, while load preset carries ReadWrite. Both use the MemoryPreset type.
            dictionary[ProjectorCommand.SaveMemoryPreset] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SaveMemoryPreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.Write);

            // Category: Network
            dictionary[ProjectorCommand.NetDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.ReadWrite);
            // Address fields are stored as strings with no triple, so this table places no format
            // or length rule on their values.
            dictionary[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.NetGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.NetDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.ReadWrite);

            // AMX control is a bool. Net_MAC below it is a string with ReadWrite flags.
            dictionary[ProjectorCommand.NetAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetAmxControl, typeof(bool), "AMX Control", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Net_MAC] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.Net_MAC, typeof(string), "Net MAC", ParameterFlags.ReadWrite);


            // Category: Power.
            dictionary[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.ReadWrite);
            // Power and shutter are bool entries that still pass a triple of 0, 1, 0, as NetDHCP
            // does.
            dictionary[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.ReadWrite);

            // Category: SysInfo
            dictionary[ProjectorCommand.SwVersion] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.SwVersion, typeof(string), "S/W version", ParameterFlags.ReadOnly);
            // The SysInfo category holds nine entries, all read-only strings, from SwVersion
            // through TotalHours. Numeric-looking data such as refresh rates and hours is stored
            // as text.
            dictionary[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.SysInfo, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.ReadOnly);

            // Category: Status.
            dictionary[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.ReadOnly);
            // Only the first five entries of this block are in the Status category. The next seven
            // use Temperature and the last two use ErrorStatus, so a Status query returns five
            // keys.
            dictionary[ProjectorCommand.RequestAltitude] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.RequestAltitude, typeof(string), "Altitude", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.Pressure] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Pressure, typeof(string), "Pressure", ParameterFlags.ReadOnly);
            // AltitudeInfo has the same label "Altitude" as RequestAltitude but an enum value type
            // instead of a string.
            dictionary[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.ReadOnly);
            // The temperature entries are read-only ints, except FAN_SPEEDS, which is a string.
            dictionary[ProjectorCommand.RequestPowerInTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.RequestPowerInTemp, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.RequestRadiatorInTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.RequestRadiatorInTemp, typeof(int), "Radiator In Temp", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.ReadOnly);
            // The LampTemp keys have "Laser Bank" labels. Lookups use the key, so the label text
            // does not affect filtering.
            dictionary[ProjectorCommand.LampTemp_1] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LampTemp_1, typeof(int), "Laser Bank 1 Temp", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.LampTemp_2] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LampTemp_2, typeof(int), "Laser Bank 2 Temp", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.FAN_SPEEDS] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FAN_SPEEDS, typeof(string), "Fan Speeds", ParameterFlags.ReadOnly);
            // Error status is enum-typed while error code is a string. Both are read-only and are
            // the only members of CommandCategory.ErrorStatus.
            dictionary[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorStatus, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorStatus, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.ReadOnly);

            // Category: Triggers.
            dictionary[ProjectorCommand.TriggerEnable] = new ParameterInfo(CommandCategory.Triggers, ProjectorCommand.TriggerEnable, typeof(bool), "IR Enable", ParameterFlags.ReadWrite);
            // The trigger code uses 0, 99, 0, which spans 100 whole values. TriggerEnable above it
            // is a bool labelled "IR Enable".
            dictionary[ProjectorCommand.TriggerCode] = new ParameterInfo(CommandCategory.Triggers, ProjectorCommand.TriggerCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.ReadWrite);

            // Category: Picture In Picture.
            dictionary[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PipMode, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.ReadWrite);
            // The PIP entries share the category CommandCategory.PipMode, which has the same name
            // as the PipMode bool key.
            dictionary[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PipMode, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PipMode, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.ReadWrite);

            // Category: Auto Power
            dictionary[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", ParameterFlags.ReadWrite);
            // Auto power on and off are plain bools in AutoPower. The schedule entries below join
            // that same category.
            dictionary[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.ReadWrite);

            // Schedule power is a bool. The eight schedule day and time entries below are strings,
            // so this table does not constrain their format.
            dictionary[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.ReadWrite);

            // Date and time are strings in DateandTime. TimeZone is an int from -11 to 12 with a
            // third number of 0, which spans 24 whole values.
            dictionary[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.DateandTime, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.DateandTime, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.DateandTime, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.ReadWrite);

            // The three picture-mute entries are the Blank category. Fade in and fade out share
            // the PicMuteFade type.
            dictionary[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.PicMuteFadeIn] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.PicMuteFadeIn, typeof(PicMuteFade), "Pic mute fade in", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.PicMuteFadeOut] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.PicMuteFadeOut, typeof(PicMuteFade), "Pic mute fade out", ParameterFlags.ReadWrite);

            // HDMI 1 and HDMI 2 both use the EdidModeHdmi type.
            dictionary[ProjectorCommand.EdidModeHDMI1] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHDMI1, typeof(EdidModeHdmi), "Edid mode hdmi 1", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EdidModeHdmi2] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi2, typeof(EdidModeHdmi), "Edid mode hdmi 2", ParameterFlags.ReadWrite);
            // HDMI 3 and 4 use the EdidModeHdmi3D value type. HDMI 1, HDMI 2 and DRATEREX use
            // EdidModeHdmi.
            dictionary[ProjectorCommand.EdidModeHdmi3] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi3, typeof(EdidModeHdmi3D), "Edid mode hdmi 3", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EdidModeHdmi4] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi4, typeof(EdidModeHdmi3D), "Edid mode hdmi 4", ParameterFlags.ReadWrite);

            // HDBT has its own EdidModeHdbt type. The DP entry below uses EdidModeHdmi, the same
            // type as HDMI 1 and 2.
            dictionary[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid mode hdbt", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.EdidModeDp] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid mode dp", ParameterFlags.ReadWrite);

            // Returns the newly built dictionary to the caller. The Parameters getter stores it in
            // _parameters, which makes it the single shared table.
            return dictionary;
        }

        /// <summary>
        /// Scans the whole table and collects the keys whose entry's Category equals the argument.
        /// If no entry matches, it returns an empty list, not null. The keys come back in
        /// dictionary enumeration order.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            // Reads through the Parameters property rather than the field, so the table gets built
            // if this is the first lookup of any kind.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
                if (kvp.Value.Category == category)
                    commands.Add(kvp.Key);

            return commands;
        }


        /// <summary>
        /// Keeps a key only if its entry's Flags contain every bit set in the argument. Passing a
        /// combined value such as ReadWrite therefore drops entries that hold only one of its bits.
        /// Passing zero matches every entry, because any value ANDed with 0 equals 0.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            // Uses the same all-bits test as the projector-aware overloads, so the plain flags
            // query and those overloads agree on which entries pass the flag test.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
                if ((kvp.Value.Flags & flags) == flags)
                    commands.Add(kvp.Key);

            return commands;
        }

        /// <summary>
        /// Applies three filters in turn: the all-bits flag test, then hiding 3D commands on a
        /// projector whose Is3DProjector is false, then the lamp-count check for Lamp_In_Out
        /// entries. The projector is read only after an entry passes the flag test, so a null
        /// projector throws on the first entry that matches and not before.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand command = kvp.Key;

                // The flag test comes first, so entries that fail it are skipped without reading
                // any property of the projector.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // This checks the fixed command list in Is3DParameter, not the category.
                    if (!projector.Is3DProjector && Is3DParameter(command))
                        continue;

                    // Entries outside Lamp_In_Out go straight into the result once they pass the
                    // earlier tests. Entries inside it must also match the projector's lamp count.
                    if (kvp.Value.Category == CommandCategory.Lamp_In_Out)
                    {
                        // For example, with LampCount 2, LampIn3 is dropped because only
                        // IsDualLampParameter is consulted. With LampCount 4, it is kept. With any
                        // count other than 1, 2 or 4, such as 0 or 3, every Lamp_In_Out entry is
                        // dropped.
                        if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            commands.Add(kvp.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            commands.Add(kvp.Key);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            commands.Add(kvp.Key);
                    }
                    else
                        commands.Add(kvp.Key);
                }
            }

            // Returns a new list on each call, so callers can change it without touching the
            // shared table.
            return commands;
        }

        /// <summary>
        /// Runs the same three filters as GetParameters(Projector, ParameterFlags) but collects
        /// ParameterInfo values instead of keys. A change to the filter rules in one method has to
        /// be made in the other as well, or the two lists will differ.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand command = kvp.Key;

                if ((kvp.Value.Flags & flags) == flags)
                {
                    // Is3DParameter is a check on the command value, so which entries get hidden
                    // depends only on that method's case list and not on the category stored here.
                    if (!projector.Is3DProjector && Is3DParameter(command))
                        continue;

                    if (kvp.Value.Category == CommandCategory.Lamp_In_Out)
                    {
                        // The lamp-count branches match those in the key-returning overload: 1
                        // uses the single list, 2 the dual list, 4 the quad list, and any other
                        // count drops every Lamp_In_Out entry.
                        if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            list.Add(kvp.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            list.Add(kvp.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            list.Add(kvp.Value);
                    }
                    else
                        list.Add(kvp.Value);
                }
            }

            // The list holds the same ParameterInfo objects that are stored in the table, not
            // copies made by this method.
            return list;
        }

        /// <summary>
        /// Gives the same matches as GetParameters(CommandCategory) but returns the ParameterInfo
        /// values as an array. The array is empty if no entry has the category.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
                if (kvp.Value.Category == category)
                    list.Add(kvp.Value);

            return list.ToArray();
        }

        /// <summary>
        /// Returns true for twelve fixed commands and false for every other value. An entry added
        /// to the 3D category is hidden on non-3D projectors only if its key is also added to this
        /// case list.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            ProjectorCommand n   =  parameter;

            switch (n)
            {
                case ProjectorCommand.Mode_3D:
                case ProjectorCommand.Format_3D4K:
                case ProjectorCommand.Format3DPost4K:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SyncOffset:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Dominance:
                case ProjectorCommand.SyncRef:
                case ProjectorCommand.Start3DProcessing:
                case ProjectorCommand.Invert_3D:
                case ProjectorCommand.Signal_3D:
                case ProjectorCommand.Format3DInfo:
                {
                    // Every listed case falls through to this single return, so the order of the
                    // case labels does not matter.
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Accepts four commands: LampIn1, LampOut1, EndTimeLamp1 and LampSelectCount. LampState2
        /// is not among them, so it stays hidden on a one-lamp projector.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            ProjectorCommand n = parameter;

            switch (n)
            {
                case ProjectorCommand.LampIn1:
                case ProjectorCommand.LampOut1:
                case ProjectorCommand.EndTimeLamp1:
                case ProjectorCommand.LampSelectCount:
                {
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Accepts eight commands. The list includes all four from the single-lamp method plus
        /// LampState2 and the second lamp's in, out and end-time commands.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            ProjectorCommand n = parameter;

            switch (n)
            {
                case ProjectorCommand.LampState2:
                case ProjectorCommand.LampIn1:
                case ProjectorCommand.LampIn2:
                case ProjectorCommand.LampOut1:
                case ProjectorCommand.LampOut2:
                case ProjectorCommand.EndTimeLamp1:
                case ProjectorCommand.EndTimeLamp2:
                case ProjectorCommand.LampSelectCount:
                {
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Accepts fourteen commands: LampState2, LampSelectCount, and LampIn, LampOut and
        /// EndTimeLamp for lamps 1 through 4. Every command in the dual-lamp list is also here.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            ProjectorCommand n = parameter;

            switch (n)
            {
                case ProjectorCommand.LampState2:
                case ProjectorCommand.LampIn1:
                case ProjectorCommand.LampIn2:
                case ProjectorCommand.LampIn3:
                case ProjectorCommand.LampIn4:
                case ProjectorCommand.LampOut1:
                case ProjectorCommand.LampOut2:
                case ProjectorCommand.LampOut3:
                case ProjectorCommand.LampOut4:
                case ProjectorCommand.EndTimeLamp1:
                case ProjectorCommand.EndTimeLamp2:
                case ProjectorCommand.EndTimeLamp3:
                case ProjectorCommand.EndTimeLamp4:
                case ProjectorCommand.LampSelectCount:
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Exposes the one shared dictionary, not a copy, so an entry added or removed through this
        /// property changes what every lookup method returns afterwards.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Builds the table on the first read and returns the cached instance on every later
            // read, so CreateParameterTable runs only while _parameters is still null.
            get { if (_parameters == null) _parameters = CreateParameterTable(); return _parameters; }
        }
    }
}
