/*
 * Maps projector commands to ParameterInfo rows. Each row carries a category, a value type, a
 * display name, an optional triple of integers and access flags. CreateParameterTable fills the
 * whole table, and the Parameters getter caches it in a static field, so every later lookup and
 * query shares that one dictionary instance. Each query method walks the shared dictionary and
 * filters it: two return command keys, chosen by category or by a required set of flags, and one
 * returns the matching ParameterInfo rows for a category. The methods here never remove or replace
 * rows once the table is built.
 */
using System.Collections.Generic;
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.MVisionLaser18K {
    /// <summary>
    /// Every member is static, so the class works as one shared registry: every caller reads the
    /// same table through Parameters.
    /// </summary>
    public sealed class ProjectorParameters {
        /// <summary>
        /// Starts null and is assigned by the Parameters getter. Keeping the built dictionary here
        /// lets every query after the first skip the rebuild.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Returns the live dictionary, not a copy. A caller that adds, removes or overwrites an
        /// entry through it changes what GetParameters and GetParameterInfo return afterwards.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
            get {
                // The table is built only when this getter is first read.
                if (_parameters == null) {
                    // CreateParameterTable builds a fresh dictionary on every call. Storing the
                    // result in the field stops a later read from building and returning a
                    // different instance.
                    _parameters = CreateParameterTable();
                }
                // After the first read the null check fails, and the getter returns the cached
                // instance with no further work.
                return _parameters;
            }
        }

        /// <summary>
        /// Builds the table one row at a time through the indexer, grouped by category in blocks
        /// split by blank lines. The dictionary indexer overwrites a repeated key instead of
        /// throwing, so adding a row for a command that is already listed silently replaces the
        /// earlier row. Rows that pass three integers after the display name keep the third value
        /// within the first two, inclusive, for example 0, 200, 100 or 20, 100, 100.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable() {
            // A local dictionary is filled completely, and the static field receives it only after
            // the return at the end.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Invalid gets a row through the one-argument constructor, so an indexer lookup with
            // that key finds an entry instead of throwing KeyNotFoundException. Whatever category
            // and flags that constructor sets are what the queries below test this row against.
            parameters[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);

            // Discovery is the row in CommandCategory.None and carries only Read. A Read flag
            // query includes it; a Write query leaves it out.
            parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.Read);
            // Enum-typed rows like this one pass no integer triple, unlike the writable int rows
            // further down. This row also carries ReadWrite alongside Read and Write, which
            // matters for a flag query that names ReadWrite.
            parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputMV), "Input source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // TestPattern shares CommandCategory.Input with the Input row above, so an Input
            // category query returns both commands.
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // LensLock is the only row in CommandCategory.Lens, so a Lens category query yields a
            // one-element list holding just this command.
            parameters[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // ColorMode and ColorTemp carry Read and Write but not ReadWrite, unlike ColorSpace
            // above. A flag query that includes ReadWrite returns ColorSpace but neither of these
            // two.
            parameters[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Read | ParameterFlags.Write);
            // ColorMax sits alone in CommandCategory.ColorMax, apart from the ColorMaxMCGD,
            // ColorMaxTCGD1 and ColorMaxTCGD2 blocks that follow, so a ColorMax query does not
            // return those rows.
            parameters[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Read | ParameterFlags.Write);

            // The MCGD block holds eight rows, an X and a Y for each of red, green, blue and
            // white. All share the triple 0, 999, 0 and Read|Write without ReadWrite.
            parameters[ProjectorCommand.McgdRedX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.McgdRedY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.McgdGreenX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.McgdGreenY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.McgdBlueX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.McgdBlueY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.McgdWhiteX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.McgdWhiteY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);

            // The TCGD1 block holds fourteen rows, an X and a Y for each of seven colours: red,
            // green, blue, cyan, magenta, yellow and white. Each uses 0, 999, 0 under
            // ColorMaxTCGD1.
            parameters[ProjectorCommand.TCGD1RedX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1RedY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1GreenX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1GreenY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1BlueX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1BlueY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1CyanX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1CyanY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1MagentaX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1MagentaY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1YellowX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1YellowY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1WhiteX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD1WhiteY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);

            // The TCGD2 rows reuse the exact display names of the TCGD1 rows ("TCGD RX" and so
            // on), so the display name alone cannot tell the two blocks apart. Only the command
            // key and the category (ColorMaxTCGD2 here) do.
            parameters[ProjectorCommand.TCGD2RedX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2RedY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2GreenX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2GreenY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2BlueX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2BlueY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2CyanX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2CyanY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2MagentaX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2MagentaY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2YellowX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2YellowY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2WhiteX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.TCGD2WhiteY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
            // AutoTestPattern is a bool in ManualColorMatching with no triple. With the twenty-one
            // HSG int rows that follow, a ManualColorMatching category query returns twenty-two
            // commands.
            parameters[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.Read | ParameterFlags.Write);
            // Every HSG row uses the triple 0, 200, 100 and Read|Write without ReadWrite. The
            // third value sits exactly midway, since (0 + 200) / 2 = 100.
            parameters[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            // The HSG gain rows resemble RedGain, GreenGain and BlueGain further down ("Red Gain"
            // against "Red gain"), but they are separate commands in different categories. Editing
            // one row leaves the other unchanged.
            parameters[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            // The white balance group has only three rows, for red, green and blue. The hue,
            // saturation and gain groups above each cover six colours.
            parameters[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);

            // ColorLiftsAndGains has six rows, a gain and a lift for each of red, green and blue.
            // All use 0, 200, 100 and lack ReadWrite.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);

            // Brightness, Contrast, Hue and Saturation use 0, 200, 100 with Read|Write only. The
            // enum and bool rows in this Image block (Gamma, Freeze, PictureMode, DynamicBlack)
            // also carry ReadWrite.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            // Gamma is typed by its own enum, not int, so it passes no triple even though the rows
            // around it do.
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
            // Freeze and DynamicBlack are the two bool rows in Image. Both carry all three flags.
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // Three of the four Laser rows carry Read, Write and ReadWrite. LaserHours carries
            // only Read.
            parameters[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // LaserPower is the only row whose lower bound is above zero, and its third value
            // equals its upper bound (20, 100, 100).
            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 20, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // Every read-only int row in this table passes no triple, and every writable int row
            // passes one. LaserHours follows that rule, as do the int rows in the system and
            // thermal information blocks.
            parameters[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
            parameters[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);


            // DigitalPanBounds spans -1000 to 1000 with third value 320, which equals the upper
            // end of the DigitalZoomPan range below (-320 to 320). DigitalScanBounds pairs the
            // same way: its 200 matches DigitalZoomScan's -200 to 200.
            parameters[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.Read | ParameterFlags.Write);
            // The display text says Shift while the command key says Scan, and DigitalZoomScan
            // below does the same. Search by key, not text, when tracing these rows.
            parameters[ProjectorCommand.DigitalScanBounds] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.Read | ParameterFlags.Write);
            // Overscan and AspectRatio are enum rows carrying ReadWrite. Geometry also holds five
            // int rows, none of which carry ReadWrite.
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // DigitalZoom runs 0 to 100 with third value 0, the bottom of its range. The pan and
            // shift rows below instead put 0 at the centre of a symmetric range.
            parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DigitalZoomPan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DigitalZoomScan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Read | ParameterFlags.Write);

            // VGATracking and VGASyncLevel carry ReadWrite but VGAPhase does not, so a ReadWrite
            // flag query returns two of the three VGASetup commands.
            parameters[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);

            // The Warp block pairs one enum row, WarpMode1, with seventeen int rows. All eighteen
            // carry ReadWrite, and every int row uses 0 as its third value.
            parameters[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp, typeof(WarpMode1), "Warp mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // Horizontal keystone allows -600 to 600 and vertical allows -400 to 400, so each axis
            // has its own limit.
            parameters[ProjectorCommand.HorzKeystone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HorzKeystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.VertKeystone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VertKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // Rotation spans -100 to 100, narrower than either keystone range.
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // Both pin barrel rows are asymmetric, -150 to 300. The upper limit is twice the size
            // of the lower, and the third value 0 is not the midpoint, which would be (-150 + 300)
            // / 2 = 75.
            parameters[ProjectorCommand.HorzPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HorzPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.VertPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VertPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // The eight Corner4 rows give every X coordinate -192 to 192 and every Y coordinate
            // -120 to 120. The key suffix names the corner (UL, UR, LL, LR), matching the display
            // text, and the final letter names the axis.
            parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // Y limits are 120, smaller than the 192 used for X, so the X and Y rows of one corner
            // cannot share a range.
            parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // The four arc rows share -150 to 150, symmetric around their third value 0.
            parameters[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // In Settings3D only DarkTime3D and SynchOffset3D carry ReadWrite. Format3D,
            // Dominance3D, SyncRef3D and DLPlink3D do not.
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.Read | ParameterFlags.Write);
            // SynchOffset3D is the only int row in the 3D block, using 0, 200, 100 like the colour
            // and image int rows.
            parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", ParameterFlags.Read | ParameterFlags.Write);

            // Every one of the fourteen EdgeBlend rows carries ReadWrite, so each of these
            // commands also appears in a ReadWrite flag query.
            parameters[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // The four blanking rows here allow 0 to 500 on every side. The Blanking category rows
            // further down give top/bottom and left/right different limits.
            parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // The four BLU edge rows run 0 to 32, while the colour rows below run 0 to 255. All of
            // them use the bottom of their range, 0, as the third value.
            parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // EdgeBlendBLUAll shares the 0 to 255 range of the three per-colour rows above it.
            parameters[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // Sharpness runs 0 to 15 with third value 10 and lacks ReadWrite. NoiseReduction, the
            // other VideoFilters row, carries it.
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.NoiseReduction, typeof(NoiseReduction), "Noise Reduction", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // Top and bottom allow 0 to 360, while left and right allow 0 to 534. Changing one
            // pair's limit does not carry over to the other pair.
            parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // All twelve Setup rows are enum or bool. CoolingCondition and ScreenSetting are the
            // only two without ReadWrite.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // Trigger1 and Trigger2 share the value type Trigger and differ only in key and
            // display name.
            parameters[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.CoolingCondition] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Read | ParameterFlags.Write);
            // HighAltitude uses the Altitude2 type, a different type from the AltitudeInfo row in
            // SystemInformation.
            parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude2), "High  Altitude", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyMode, typeof(StandbyModeMV), "Standby mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // WarpCustomMode is filed under Setup, not Warp, so a Warp category query does not
            // return it.
            parameters[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // None of the five OSD rows carry ReadWrite, so no OSD command appears in a ReadWrite
            // flag query.
            parameters[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage1), "OSD Language", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Read | ParameterFlags.Write);
            // OSDMessageBox is the only bool row in OSD; the other four use their own enum types.
            parameters[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.Read | ParameterFlags.Write);

            // RecallPreset can be both read and written, while SavePreset below carries only
            // Write. Both rows use the MemoryPreset type.
            parameters[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Read | ParameterFlags.Write);
            // SavePreset is the only write-only row in the table. A Read flag query leaves it out,
            // and a Write query includes it.
            parameters[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.Write);

            parameters[ProjectorCommand.LanMode] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMode, typeof(NetworkMode), "Net Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // LanDHCP is typed bool yet passes the triple 0, 1, 0, as do Shutter and Power below.
            // Every other bool row passes no triple.
            parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // The address rows hold strings with Read and Write but not ReadWrite, and pass no
            // triple, so this table sets no range on them.
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.Read | ParameterFlags.Write);
            parameters[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.Read | ParameterFlags.Write);
            // AMX Control and Net Power are bool rows carrying ReadWrite, unlike the string
            // address rows around them.
            parameters[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LanPower] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanPower, typeof(bool), "Net Power", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.Read | ParameterFlags.Write);

            parameters[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // ProjectorCommand.Power sits in CommandCategory.Status, not in CommandCategory.Power.
            // A Power category query does not return this command.
            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // All nine Information rows are strings with only Read, so a Write flag query returns
            // none of them.
            parameters[ProjectorCommand.SoftVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftVersion, typeof(string), "S/W version", ParameterFlags.Read);
            parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Read);
            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
            parameters[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Read);
            parameters[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.Read);
            parameters[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.Read);
            parameters[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Read);
            parameters[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Read);
            // TotalHours is stored as a string here, while LaserHours in the Laser block is an
            // int, so the two hour counts are recorded with different value types.
            parameters[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.Read);

            // SystemInformation mixes string, int and enum rows. All of them are read-only and
            // pass no triple.
            parameters[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read);
            // AtmosphereAltitude and AltitudeInfo below share the display name "Altitude" but
            // differ in key and value type (string against AltitudeInfo). Display text therefore
            // cannot identify either row.
            parameters[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.Read);
            parameters[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.Read);
            // TiltDegree and PortraitDegree are read-only int rows with no triple, in line with
            // every other read-only int row here.
            parameters[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Read);
            parameters[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Read);
            parameters[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Read);
            parameters[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
            // LaserPowerInfo is a separate read-only int row. The writable LaserPower row in the
            // Laser block keeps the 20 to 100 range.
            parameters[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.Read);
            // The thermal rows follow with no blank line but belong to ThermalInformation. The
            // category argument, not position in this method, decides which query returns them.
            parameters[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.RadiatorInTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read);
            // ErrorStatus is an enum and ErrorCode a string. Both are read-only rows in
            // ErrorInformation.
            parameters[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
            parameters[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read);

            parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // IRCode is the only IR row with a triple, 0 to 99 with third value 0. IREnable is a
            // plain bool.
            parameters[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // All three PIP rows carry ReadWrite. PipInput uses its own PipInputMV type, separate
            // from the InputMV type of the Input row.
            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInputMV), "PIP Input", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // CommandCategory.Power holds three bool switches and eight schedule strings, and
            // every one of them carries ReadWrite.
            parameters[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // Schedule days and times are plain strings with no triple, so this table sets no
            // format or range for them.
            parameters[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);

            // Date and Time are strings without a triple, while TimeZone below is the only int row
            // in ClockAdjust.
            parameters[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);
            // TimeZone runs from -11 to 12, so its range is not symmetric around the third value
            // 0.
            parameters[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ReadWrite);


            // The finished dictionary goes back to the Parameters getter, which stores it. This
            // method keeps no reference of its own.
            return parameters;
        }

        /// <summary>
        /// Scans the whole table and collects each command whose row has exactly the given
        /// category. A category with no rows yields an empty list, never null, and each call
        /// allocates a new list.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category) {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // Reading Parameters builds the table if no earlier call has, so this method can be
            // the first entry point. Result order follows the dictionary's enumeration, which the
            // library does not promise to match the insertion order in CreateParameterTable.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameterInfo in Parameters) {
                // Category is compared by equality, so for CommandCategory.Lens only LensLock
                // matches and the result has one element.
                if (parameterInfo.Value.Category == category) {
                    parameters.Add(parameterInfo.Key);
                }
            }
            // The returned list is the caller's own, so sorting or trimming it leaves the table
            // untouched.
            return parameters;
        }

        /// <summary>
        /// Returns every command whose row holds all the bits of the requested flags, doing one
        /// full scan of the table per call.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags) {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameterInfo in Parameters) {
                // A row is kept when masking its flags with the request gives back the request, so
                // extra bits on the row never exclude it. Asking for Write returns SavePreset
                // (Write only) but not LaserHours (Read only); asking for Read does the reverse. A
                // request with no bits set makes the test true for every row, Invalid included.
                if ((parameterInfo.Value.Flags & flags) == flags) {
                    parameters.Add(parameterInfo.Key);
                }
            }
            // As with the category overload, the list is new on each call and empty when nothing
            // matches.
            return parameters;
        }

        /// <summary>
        /// Returns the ParameterInfo rows themselves instead of command keys. The filter matches
        /// GetParameters(CommandCategory), so while the table is unchanged both return the same set
        /// in the same enumeration order.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category) {

            List<ParameterInfo> values = new List<ParameterInfo>();
            // Reading Parameters here also triggers the one-time build when no earlier call has
            // done it.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameterInfo in Parameters) {
                if (parameterInfo.Value.Category == category) {
                    values.Add(parameterInfo.Value);
                }
            }
            // ToArray copies the collected list into a new array, so a category with no rows gives
            // a zero-length array, not null.
            return values.ToArray();
        }

    }
}
