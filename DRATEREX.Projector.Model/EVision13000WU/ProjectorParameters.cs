/*
 * Builds one static lookup table that describes each projector command listed below: its category,
 * value type, display label, an optional integer triple and its access flags. The Parameters
 * property creates the table on first read through CreateParameterTable and caches it in
 * _parameters, so every query method shares that one dictionary. The query methods walk the table
 * and filter it in one of three ways: by category, by a flag mask whose bits must all be present,
 * or by a flag mask combined with a Projector's 3D support and lamp count. The static helpers at
 * the end hold the fixed command sets that the projector-aware filtering checks against.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.EVision13000WU
{
    /// <summary>
    /// Projector Parameters
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing store for Parameters. It stays null until the first read, then holds the
        /// dictionary built by CreateParameterTable. Nothing else in this class assigns it, so
        /// later reads reuse that same instance.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        /// <summary>
        /// Every query method below reads the table through this property. It returns the cached
        /// dictionary itself, not a copy, so an Add, Remove or indexer write by any caller changes
        /// what all later GetParameters and GetParameterInfo calls see.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Lazy creation. The table is built only when first asked for, and because the
                // test is against null, later reads skip the build and return the cached instance.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
                
            }
        }

        /// <summary>
        /// Return the Parameter information.
        /// </summary>
        /// <returns>Parameter Info table</returns>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Every row below is stored through the indexer, not Add. A command assigned twice
            // would silently replace its earlier row instead of throwing, so each command belongs
            // on exactly one line. A command that gets no row is absent: Parameters[cmd] then
            // throws KeyNotFoundException, while TryGetValue returns false.
            var parameterInfo = new Dictionary<ProjectorCommand, ParameterInfo>();
            #region Parameters
            // Gives the None command a row so that a lookup with None resolves instead of
            // throwing. It uses the one-argument constructor, so its category, type and flags are
            // whatever ParameterInfo supplies. Those defaults decide whether the category and flag
            // filters below ever return it.
            parameterInfo[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
            // Discovery is in the Unspecified category with Read alone. A flag query asking only
            // for Read matches it, but any mask that also asks for Save does not.
            parameterInfo[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Unspecified, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.Read);
            
            // Connectivity
            parameterInfo[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Connectivity, ProjectorCommand.Input, typeof(InputEV), "Input source", ParameterFlags.All);
            // Enum-typed rows such as Input and TestPattern use the five-argument constructor and
            // pass no integer triple. Here the Type argument is the only thing in the table that
            // describes their values.
            parameterInfo[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Connectivity, ProjectorCommand.TestPattern, typeof(TestPattern2), "Test pattern", ParameterFlags.All);

            // LensControl
            parameterInfo[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.LensControl, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.All);
            // LensLock and LensType both take ParameterFlags.All, so every flag query matches
            // them, whatever bits the mask holds.
            parameterInfo[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.LensControl, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.All);

            // Color
            parameterInfo[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.All);
            // ColorMode and ColorTemp carry Read|Save rather than All. A query with mask
            // ParameterFlags.All therefore matches them only if All has no bits beyond Read and
            // Save, because the test is (rowFlags & mask) == mask.
            parameterInfo[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", (ParameterFlags.Read | ParameterFlags.Save));
            // ColorMax is filed under ColorGamut, not ColorManagement, so
            // GetParameters(CommandCategory.ColorManagement) leaves it out even though it sits
            // among the colour rows.
            parameterInfo[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorGamut, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", (ParameterFlags.Read | ParameterFlags.Save));

            // MCGDRX
            parameterInfo[ProjectorCommand.UserMCGDRX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDRX, typeof(int), "MCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            // The MCGD block holds an X and a Y entry for each of R, G, B and W, eight rows in
            // all. Each passes the integer triple 0, 999, 0 with Read|Save.
            parameterInfo[ProjectorCommand.UserMCGDRY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDRY, typeof(int), "MCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserMCGDGX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDGX, typeof(int), "MCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserMCGDGY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDGY, typeof(int), "MCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserMCGDBX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDBX, typeof(int), "MCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserMCGDBY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDBY, typeof(int), "MCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            // The W pair closes the MCGD block; all eight MCGD rows share the MCGD category, so a
            // category query returns them together.
            parameterInfo[ProjectorCommand.UserMCGDWX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDWX, typeof(int), "MCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserMCGDWY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.UserMCGDWY, typeof(int), "MCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            // TCGDRX
            parameterInfo[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            // The TCGDNormal block follows the same 0, 999, 0 pattern for seven points (R, G, B,
            // C, M, Y and W), each with an X and a Y row, fourteen rows in all.
            parameterInfo[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            // C, M and Y rows exist in both TCGD blocks but not in the MCGD block above, which
            // stops at R, G, B and W.
            parameterInfo[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.TCGDNormal, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            // TCGD Custom
            parameterInfo[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            // The TCGDCustom rows reuse the exact display labels of the TCGDNormal rows, such as
            // "TCGD RY". Only the command key, ending in 2, and the category set the two sets
            // apart. Code must therefore locate a row by its command, never by its label.
            parameterInfo[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            // Like the normal block, the custom block gives each of its seven points an X and a Y
            // row, fourteen in all, with the same triple and flags.
            parameterInfo[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            parameterInfo[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));
            // WY2 ends the TCGDCustom block. A query for CommandCategory.TCGDCustom returns only
            // these fourteen keys, never the unsuffixed TCGDNormal ones.
            parameterInfo[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.TCGDCustom, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, (ParameterFlags.Read | ParameterFlags.Save));

            // AutoTestPattern is a bool row with no integer triple and Read|Save. It is grouped
            // with the HSG rows under AdvColorManagement.
            parameterInfo[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", (ParameterFlags.Read | ParameterFlags.Save));

            // Every HSG hue, saturation and gain row, and each white balance row, passes 0, 200,
            // 100. The third value is the exact midpoint of the first two: (0 + 200) / 2 = 100.
            parameterInfo[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));

            // The saturation rows cover the same six colours as the hue rows (red, green, blue,
            // cyan, magenta, yellow), one row per colour.
            parameterInfo[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));

            // These HSG gain rows are AdvColorManagement commands. The RedGain, GreenGain and
            // BlueGain rows further down are separate commands in WhitePoints, though their labels
            // differ only in the case of "gain".
            parameterInfo[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));

            // White balance has only the red, green and blue rows, not the six-colour set used by
            // hue, saturation and gain.
            parameterInfo[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.AdvColorManagement, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));

            // The WhitePoints block holds a gain and a lift row for each of red, green and blue,
            // six rows, all with 0, 200, 100 and Read|Save.
            parameterInfo[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.WhitePoints, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.WhitePoints, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.WhitePoints, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.WhitePoints, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.WhitePoints, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.WhitePoints, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));

            // ImageTuning
            parameterInfo[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            // In ImageTuning, Brightness, Contrast, Hue and Saturation use Read|Save with the 0,
            // 200, 100 triple, while Gamma, Freeze, PictureMode and DynamicBlack take All. A flag
            // query can therefore split this category.
            parameterInfo[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            // Gamma is enum-typed and takes All, unlike the numeric rows on either side of it.
            parameterInfo[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));
            // Freeze and DynamicBlack are bool rows with no triple, so the only value description
            // the table holds for them is typeof(bool).
            parameterInfo[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.All);
            parameterInfo[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.All);
            parameterInfo[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.All);
            // LightOffTimer is enum-typed but carries only Read|Save, the one row in this block
            // besides the numeric ones without All.
            parameterInfo[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.ImageTuning, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", (ParameterFlags.Read | ParameterFlags.Save));

            // Laser Mode
            parameterInfo[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.LaserMode, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.All);
            // LaserPower is the one row whose first integer is 30, not 0 or a negative number, and
            // its third value 100 equals its second. It is also an int row that takes All rather
            // than Read|Save.
            parameterInfo[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.LaserMode, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.All);
            // LaserHours is typed int but uses the five-argument constructor with no triple and
            // Read alone. Any mask that includes Save leaves it out.
            parameterInfo[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.LaserMode, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.LaserMode, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.All);

            // Geometry
            // Image
            parameterInfo[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, (ParameterFlags.Read | ParameterFlags.Save));
            // The two bounds rows span -1000 to 1000. Their third values, 320 and 200, equal the
            // upper ends of the DigitalPan (-320..320) and DigitalScan (-200..200) rows below.
            parameterInfo[ProjectorCommand.DigitalScanBounds] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.All);
            parameterInfo[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.All);
            // DigitalZoom runs from 0 to 100 and its third value is 0, the lower end, not the
            // midpoint.
            parameterInfo[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, (ParameterFlags.Read | ParameterFlags.Save));
            // DigitalPan and DigitalScan are symmetric ranges whose third value 0 is the midpoint:
            // (-320 + 320) / 2 = 0 and (-200 + 200) / 2 = 0.
            parameterInfo[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -200, 200, 0, (ParameterFlags.Read | ParameterFlags.Save));

            // Video
            parameterInfo[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.All);
            // Tracking and VGASyncLevel take All while VGAPhase takes only Read|Save, so a flag
            // query can return part of the Video block.
            parameterInfo[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.All);
            parameterInfo[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save));

            // Position
            parameterInfo[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.Position, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Adjust));
            // VPosition and HPosition are the only rows that name ParameterFlags.Adjust
            // explicitly. A mask that includes Adjust matches these two, and other rows only if
            // their flag value also carries that bit.
            parameterInfo[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.Position, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, (ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Adjust));

            // Warp
            parameterInfo[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.All);
            // WarpCustomMode and ActiveWarp are enum-typed; the numeric warp rows that follow all
            // pass a triple whose third value is 0 except the two filter-size rows.
            parameterInfo[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.All);
            // The keystone ranges differ by axis: horizontal runs -600..600 and vertical
            // -400..400, both starting at 0.
            parameterInfo[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.All);
            // The pin barrel rows are asymmetric, -150 to 300, so their third value 0 is not the
            // midpoint, which would be (-150 + 300) / 2 = 75.
            parameterInfo[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.All);
            // The eight Corner4 rows pair an X and a Y for each corner. X values run -192..192 and
            // Y values -120..120, all with third value 0.
            parameterInfo[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.All);
            // The four arc rows, one per edge, share the range -150..150 with third value 0.
            parameterInfo[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.WarpFilter] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.WarpFilter, typeof(WarpFilter), "Warp Filter", ParameterFlags.All);
            // The horizontal and vertical filter rows run 1..10 with third value 1, the lower end,
            // so 0 lies outside their range.
            parameterInfo[ProjectorCommand.WarpHFilter] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.WarpHFilter, typeof(int), "Warp Horiz Filter", 1, 10, 1, ParameterFlags.All);
            parameterInfo[ProjectorCommand.WarpVFilter] = new ParameterInfo(CommandCategory.Warp2Mode, ProjectorCommand.WarpVFilter, typeof(int), "Warp Vert Filter", 1, 10, 1, ParameterFlags.All);

            // 3D
            parameterInfo[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Format3D, typeof(Format3D), "3D format", (ParameterFlags.Read | ParameterFlags.Save));
            // Every command in the 3D block appears in Is3DParameter, so the projector-aware
            // queries drop this whole block when Is3DProjector is false. Flags are mixed:
            // DarkTime3D and SynchOffset3D take All, the rest Read|Save.
            parameterInfo[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", (ParameterFlags.Read | ParameterFlags.Save));
            // SynchOffset3D is the one numeric 3D row, using the 0, 200, 100 triple seen in the
            // colour and video blocks.
            parameterInfo[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.All);
            parameterInfo[ProjectorCommand.SyncRef] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncRef, typeof(SyncRef3D), "3D Sync ref", (ParameterFlags.Read | ParameterFlags.Save)); 
            parameterInfo[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", (ParameterFlags.Read | ParameterFlags.Save));

            // Image Masking
            parameterInfo[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.All);
            // The two bool rows here take All. The numeric masking rows that follow all start at
            // 0, their lower end.
            parameterInfo[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.All);

            // The four Start rows run 0..500. Their labels ("Top blanking" and so on) match those
            // of the EdgeBlendTop, Bottom, Left and Right rows further down, which are different
            // commands with different ranges.
            parameterInfo[ProjectorCommand.EdgeBlendTopStart] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendTopStart, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendBottomStart] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBottomStart, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendLeftStart] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendLeftStart, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendRightStart] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendRightStart, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.All);
            // The four BLU edge rows run 0..32.
            parameterInfo[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.All);

            // The four colour-level rows run 0..255, the range of one unsigned byte, each starting
            // at 0.
            parameterInfo[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.All);

            // Top and bottom run 0..390 while left and right run 0..710, so the vertical and
            // horizontal edges have different upper ends.
            parameterInfo[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.ImageMasking, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.All);

            // Sharpness runs 0..15 with third value 10 and Read|Save. NoiseReduction runs 0..3
            // with All. Both are filed under SharpnessNoiseReduction, although they sit among the
            // masking rows.
            parameterInfo[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.SharpnessNoiseReduction, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.SharpnessNoiseReduction, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.All);

            // OverScan Masking
            parameterInfo[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.OverScanMask, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.All);
            // The blanking rows run 0..360 for top and bottom and 0..534 for left and right. Their
            // labels differ from the edge blend labels above only by the capital "B", so labels
            // cannot tell these commands apart reliably.
            parameterInfo[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.OverScanMask, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.OverScanMask, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.OverScanMask, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.All);

            // Setup Screen
            parameterInfo[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.All);
            // Most Setup rows take All; ScreenSetting is the exception with Read|Save.
            parameterInfo[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.All);
            parameterInfo[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", ParameterFlags.All);
            parameterInfo[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyMode, typeof(StandbyModeEV), "Standby mode", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.All);
            parameterInfo[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.All);
            parameterInfo[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude), "High Altitude", ParameterFlags.All);
            parameterInfo[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.All);
            parameterInfo[ProjectorCommand.NoSignalLightOff] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff), "No Signal light off", ParameterFlags.All);
            // The five OSD rows are filed under InstallationSettings, not Setup, so
            // GetParameters(CommandCategory.Setup) does not return them despite where they sit in
            // the table.
            parameterInfo[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.InstallationSettings, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.InstallationSettings, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.InstallationSettings, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.InstallationSettings, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.InstallationSettings, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", (ParameterFlags.Read | ParameterFlags.Save));
            // RecallPreset carries Read|Save, but SavePreset carries Save alone.
            // GetParameters(ParameterFlags.Read) therefore returns RecallPreset only, while
            // GetParameters(ParameterFlags.Save) returns both; both share the MemoryPreset value
            // type.
            parameterInfo[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.Save);
            
            // NetworkCommands
            parameterInfo[ProjectorCommand.NetworkMode] = new ParameterInfo(CommandCategory.NetworkCommands, ProjectorCommand.NetworkMode, typeof(NetworkMode), "Net Mode", ParameterFlags.All);
            // NetworkMode and DHCP take All; the string address rows that follow take Read|Save.
            parameterInfo[ProjectorCommand.DHCP] = new ParameterInfo(CommandCategory.NetworkCommands, ProjectorCommand.DHCP, typeof(bool), "DHCP", ParameterFlags.All);
            // The address rows are plain strings. Nothing in the table constrains their format, so
            // any checking of the text happens outside it.
            parameterInfo[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.NetworkCommands, ProjectorCommand.LanIP, typeof(string), "Net IP", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.NetworkCommands, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.NetworkCommands, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", (ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.NetworkCommands, ProjectorCommand.LanDNS, typeof(string), "Net DNS",(ParameterFlags.Read | ParameterFlags.Save));
            parameterInfo[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.NetworkCommands, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control",ParameterFlags.All);
            // LanMac is a string row with Read|Save, like the address rows above.
            parameterInfo[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.NetworkCommands, ProjectorCommand.LanMac, typeof(string), "Net MAC", (ParameterFlags.Read | ParameterFlags.Save));
            
            // Status
            parameterInfo[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.All);
            // Shutter and Power are bool rows that still use the eight-argument constructor,
            // passing 0, 1, 0 as the triple, unlike most other bool rows.
            parameterInfo[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.All);

            // Info
            parameterInfo[ProjectorCommand.SwVersion] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SwVersion, typeof(string), "S/W version",ParameterFlags.Read);
            // The Info rows are all Read-only; most are strings, and TotalHours is an int with no
            // triple. No mask that includes Save or Adjust matches them.
            parameterInfo[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ModelName, typeof(string), "Model name",ParameterFlags.Read);
            parameterInfo[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.HRefresh, typeof(string), "H-Refresh",ParameterFlags.Read);
            parameterInfo[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.TotalHours, typeof(int), "Total Hours", ParameterFlags.Read);

            // Sensors
            parameterInfo[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Sensors, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read);
            // AtmosphereAltitude and AltitudeInfo share the label "Altitude" but are separate
            // commands with different value types, string here and AltitudeInfo below.
            parameterInfo[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.Sensors, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.Sensors, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.Sensors, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.Sensors, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.Sensors, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Sensors, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
            // LaserPowerInfo is a Read-only sensor row, a different command from the read-write
            // LaserPower row whose range is 30..100.
            parameterInfo[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.Sensors, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.Read);
            // The rows from here on move to SensorsExtended, so a query for Sensors stops at
            // LaserPowerInfo.
            parameterInfo[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read);

            // Fan speeds are reported in groups of three fans per string row, six rows covering
            // fans 1 to 18.
            parameterInfo[ProjectorCommand.FanSpeed1_3] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.FanSpeed1_3, typeof(string), "Fan Speed 1-3", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.FanSpeed4_6] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.FanSpeed4_6, typeof(string), "Fan Speed 4-6", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.FanSpeed7_9] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.FanSpeed7_9, typeof(string), "Fan Speed 7-9", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.FanSpeed10_12] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.FanSpeed10_12, typeof(string), "Fan Speed 10-12", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.FanSpeed13_15] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.FanSpeed13_15, typeof(string), "Fan Speed 13-15", ParameterFlags.Read);
            parameterInfo[ProjectorCommand.FanSpeed16_18] = new ParameterInfo(CommandCategory.SensorsExtended, ProjectorCommand.FanSpeed16_18, typeof(string), "Fan Speed 16-18", ParameterFlags.Read);



            // Diagnostics
            parameterInfo[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
            // ErrorStatus is enum-typed and ErrorCode is a string; both are Read-only.
            parameterInfo[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read);

            // Remote Control
            parameterInfo[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.RemoteControl, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.All);
            // IREnable is the only bool row whose third value is 1 rather than 0. IRCode runs
            // 0..99.
            parameterInfo[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.RemoteControl, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.All);

            // Image in Image
            parameterInfo[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.ImageInImage, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.All);
            // The PIP rows all take All; PipInput and PipPosition are enum-typed, PipMode is a
            // bool.
            parameterInfo[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.ImageInImage, ProjectorCommand.PipInput, typeof(PipInputEV), "PIP Input", ParameterFlags.All);
            parameterInfo[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.ImageInImage, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.All);

            // Power Schedule
            parameterInfo[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.All);
            // The power schedule rows use the EringSet category. The three bool switches pass 0,
            // 1, 0, and the day and time rows are strings with no triple.
            parameterInfo[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.All);
            parameterInfo[ProjectorCommand.PowerSchedule] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.PowerSchedule, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.All);
            // Each of the two schedules has an on day, on time, off day and off time row, eight
            // string rows in all, every one taking All.
            parameterInfo[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.EringSet, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.All);

            // Date Time Set
            parameterInfo[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.All);
            parameterInfo[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.All);
            // TimeZone runs from -11 to 12, an asymmetric range, with third value 0.
            parameterInfo[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.All);
            #endregion

            // Returns a new dictionary on each call. Only the Parameters getter calls this method,
            // and it keeps the result.
            return parameterInfo;
        }

        /// <summary>
        /// Collects the keys of rows whose Category equals the argument. It builds a new list on
        /// each call, returns an empty list, not null, when nothing matches, and yields keys in the
        /// dictionary's enumeration order.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            var list = new List<ProjectorCommand>();
            foreach (var info in Parameters)
            {
                if (info.Value.Category == category)
                {
                    list.Add(info.Key);
                }
            }

            return list;
        }

        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            var list = new List<ProjectorCommand>();
            foreach (var info in Parameters)
            {
                // A row passes only when it carries every bit in the mask. For example, ColorMode
                // carries Read|Save: a mask of Read gives (Read|Save) & Read = Read and passes,
                // but a mask of Read|Adjust gives Read, which differs from the mask, so it fails.
                // A mask with no bits set passes every row.
                if ((info.Value.Flags & flags) == flags)
                {
                    list.Add(info.Key);
                }
            }

            return list;
        }

        /// <summary>
        /// Get a list of supported commands for the specified projector.
        /// </summary>
        /// <param name="projector">Target projector</param>
        /// <param name="flags">Filter</param>
        /// <returns>A list of supported parameter.</returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Uses the same all-bits flag test as the overload above, then drops rows the given
            // projector cannot use. Only rows that pass the flag test read the projector's
            // properties, so a null projector throws NullReferenceException as soon as one row
            // passes.
            var list = new List<ProjectorCommand>();
            foreach (var info in Parameters)
            {
                ProjectorCommand parameter = info.Key;

                if ((info.Value.Flags & flags) == flags)
                {
                    // For a projector whose Is3DProjector is false, any command listed in
                    // Is3DParameter is skipped. For example, Format3D with mask Read is dropped
                    // for such a projector but added for a 3D one.
                    if (!projector.Is3DProjector && Is3DParameter(parameter))
                        continue;

                    // LightSource rows are kept only when LampCount is 1, 2 or 4 and the command
                    // is in the matching helper's set. Any other lamp count, such as 0 or 3, drops
                    // every LightSource row; rows in other categories are added without a lamp
                    // check.
                    if (info.Value.Category == CommandCategory.LightSource)
                    {
                        // Each lamp count consults only its own helper. Because the sets nest
                        // (single inside dual inside quad), a command such as Lamp1Mode passes for
                        // all three counts, while Lamp3Mode passes only when LampCount is 4.
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            list.Add(info.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            list.Add(info.Key);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            list.Add(info.Key);
                    }
                    else
                        list.Add(info.Key);
                }
            }

            // The list holds keys in the dictionary's enumeration order, and is empty rather than
            // null when nothing passes.
            return list;
        }

        /// <summary>
        /// Get a list of supported parameter info for the specified projector.
        /// </summary>
        /// <param name="projector">Target projector</param>
        /// <param name="flags">Filter</param>
        /// <returns>A list of supported parameter info.</returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Applies the same filter as GetParameters(Projector, ParameterFlags) but collects the
            // ParameterInfo values instead of the keys. The two methods repeat the logic, so a
            // change to one filter must be made in both to keep their results matching.
            var list = new List<ParameterInfo>();
            foreach (var info in Parameters)
            {
                ProjectorCommand parameter = info.Key;

                if ((info.Value.Flags & flags) == flags)
                {
                    // The 3D check here mirrors the one in GetParameters(Projector,
                    // ParameterFlags).
                    if (!projector.Is3DProjector && Is3DParameter(parameter))
                        continue;

                    // The lamp-count selection here mirrors the one in GetParameters(Projector,
                    // ParameterFlags), with the same 1, 2 and 4 cases.
                    if (info.Value.Category == CommandCategory.LightSource)
                    {
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            list.Add(info.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            list.Add(info.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            list.Add(info.Value);
                    }
                    else
                        list.Add(info.Value);
                }
            }

            // Returns the row objects themselves as they sit in the shared table, in enumeration
            // order.
            return list;
        }


        /// <summary>
        /// Parameters infos for the specifiec category.
        /// </summary>
        /// <param name="category">Command category</param>
        /// <returns>Parameters infos</returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Collects the ParameterInfo rows of one category and returns them as an array. An
            // unmatched category yields an empty array, not null.
            var list = new List<ParameterInfo>();
            foreach (var info in Parameters)
            {
                if (info.Value.Category == category)
                {
                    list.Add(info.Value);
                }
            }

            // ToArray creates a new array, so resizing it leaves the shared table's row set
            // unchanged.
            return list.ToArray();
        }

        #region Helpers
        /// <summary>
        /// A pure membership test over a fixed set of nine commands. It does not consult the table,
        /// and any command outside the set, including None, falls through to default and returns
        /// false.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SyncOutEnabled3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DLPlink3D:
                case ProjectorCommand.SyncRef:
                    return true;

                default:
                    break;
            }

            // Reached only through the default branch, so any command not named in the cases above
            // is treated as not 3D.
            return false;
        }

        /// <summary>
        /// Membership test for the four commands offered when LampCount is 1. Each of them also
        /// appears in the dual and quad sets.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp1Mode:
                case ProjectorCommand.LaserRuntimeClearLamp1:
                    return true;

                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// Membership test for the seven commands offered when LampCount is 2: the four single-lamp
        /// commands plus Lamp2Mode, Lamp2Status and LaserRuntimeClearLamp2.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp1Mode:
                case ProjectorCommand.LaserRuntimeClearLamp1:
                case ProjectorCommand.LaserRuntimeClearLamp2:
                    return true;

                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// Membership test for the thirteen commands offered when LampCount is 4: the seven
        /// dual-lamp commands plus the status, mode and runtime-clear commands for lamps 3 and 4.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp1Mode:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp3Mode:
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.Lamp4Mode:
                case ProjectorCommand.LaserRuntimeClearLamp1:
                case ProjectorCommand.LaserRuntimeClearLamp2:
                case ProjectorCommand.LaserRuntimeClearLamp3:
                case ProjectorCommand.LaserRuntimeClearLamp4:
                    return true;

                default:
                    break;
            }

            // Reached for every command not named above, so anything outside the thirteen returns
            // false and is left out of the quad-lamp results.
            return false;
        }
        #endregion

    }
}
