/*
 * Keeps one shared, lazily built table that maps each registered ProjectorCommand to a
 * ParameterInfo. Each ParameterInfo carries the command's category, value type, a label string and
 * access flags, and integer settings carry three extra numbers. The Parameters property calls
 * CreateParameterTable on its first read, stores the result and returns that same instance on
 * every later read. Both GetParameters overloads read through that property, so no setup call is
 * needed first, and each call scans the full table. Warning 1591, the compiler's report of public
 * members without XML documentation comments, is switched off here and restored after the class.
 */
#pragma warning disable 1591

namespace DRATEREX.Projector.Model.SatelliteTitanHeadWU
{
    using DRATEREX.Tools;
    using System.Collections.Generic;

    /// <summary>
    /// Every member is static, so callers use the class through its type name. An instance, which
    /// the implicit public constructor still permits, holds no state of its own. Because the class
    /// is sealed, no subclass can add or replace entries, so a new command has to be registered
    /// inside CreateParameterTable.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Fields

        /// <summary>
        /// Null until the first read of Parameters, then it holds the one table that every caller
        /// shares. No member of this class sets it back to null, so after a successful build the
        /// table stays for the rest of the process. The property hands out this same Dictionary
        /// reference rather than a copy. An entry that any caller adds, replaces or removes through
        /// it is therefore seen by all later lookups and by both GetParameters overloads.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        #endregion

        #region Methods

        /// <summary>
        /// Builds a fresh dictionary with one ParameterInfo per listed command, using two
        /// constructor shapes. Enums, booleans and strings get category, command, value type, label
        /// and flags. Int settings get the same plus three integers before the flags, and in every
        /// such entry the third lies between the first two: 0, 200, 100 for Brightness, or -1280,
        /// 1280, 0 for DigitalZoomPan. Every entry passes the command it is stored under, so keep
        /// key and argument matched when adding lines. Labels repeat: "TCGD RX" serves both
        /// UserTCGDRX and UserTCGDRX2, and "Altitude" serves two entries, so identify parameters by
        /// command, not label.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Starts empty, with the default equality comparer for the enum key. Entries go in
            // through the indexer setter rather than Add, so listing a command twice would not
            // throw. The later line would replace the earlier one, and only the last definition of
            // that command would remain in the table.
            var dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Registers None with the single-argument constructor, so reading
            // Parameters[ProjectorCommand.None] finds an entry instead of throwing
            // KeyNotFoundException. Its category and flags come from whatever that constructor
            // sets, so those values alone decide whether None appears in the results of either
            // GetParameters overload. It is the only entry built with this shape; every other line
            // states its category and flags explicitly.
            dictionary[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            // BUS
            dictionary[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.BUS, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);

            // CATALOG.INPUT
            dictionary[ProjectorCommand.INPUT_SOURCE] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.INPUT_SOURCE, typeof(InputMLS4K), "Input source", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.INPUT.TEST
            dictionary[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPatternMLS4K), "Test Pattern", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.INPUT.AUTOSOURCE
            dictionary[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // SETUP.ADVANCED.EDID
            dictionary[ProjectorCommand.EdidModeHdmi] = new ParameterInfo(CommandCategory.Advanced_EDID, ProjectorCommand.EdidModeHdmi, typeof(EdidModeHdmi), "Edid Mode HDMI", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);
            // This entry sits in the Advanced_EDID category with the same ReadOnly, WriteOnly and
            // Save combination as its neighbours. GetParameters(CommandCategory.Advanced_EDID)
            // therefore returns it together with EdidModeHdmi and EdidModeHdbt. The label string
            // passed here is set independently of the enum member's name, so renaming one does not
            // change the other.
            dictionary[ProjectorCommand.EdidModeDp] = new ParameterInfo(CommandCategory.Advanced_EDID, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid Mode DRATEREX", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);
            // This completes the EDID group. All three EDID entries carry exactly ReadOnly |
            // WriteOnly | Save, so a flag query for that same combination matches each of them:
            // any value ANDed with itself is unchanged, which makes the mask test in the flag
            // overload hold. A query for WriteOnly alone also matches them, because their combined
            // flags contain every WriteOnly bit.
            dictionary[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.Advanced_EDID, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid Mode HDBT", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.Lens Lock
            dictionary[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.LensLock, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.GAMMA
            dictionary[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.HDR
            dictionary[ProjectorCommand.Hdr] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.BRIGHTNESS
            dictionary[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.CONTRAST
            dictionary[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.SATURATION
            dictionary[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.HUE
            dictionary[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.SHARPNESS
            dictionary[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 5, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.NR
            dictionary[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.NoiseReduction, typeof(NoiseReduction), "NoiseReduction", ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.FREEZE
            dictionary[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.BRIGHTNESS_CORRECTION
            dictionary[ProjectorCommand.BrightnessCorrection] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.DynBlack
            dictionary[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic Black", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.Light Off Timer
            dictionary[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.LightOffTimer, typeof(LightOffTimer0), "Light Off Timer", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.Color Space
            dictionary[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.Color Mode
            dictionary[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment, ProjectorCommand.ColorMode, typeof(ColorMode), "Color Mode", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.COLOR TEMPERATURE
            dictionary[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Color Temp", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.COLOR MAX

            dictionary[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax2), "Color Max", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.MCGD.RX
            dictionary[ProjectorCommand.MCGD_RX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_MCGD, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.MCGD.RY
            dictionary[ProjectorCommand.MCGD_RY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_MCGD, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.MCGD.GREENX
            dictionary[ProjectorCommand.MCGD_GX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_MCGD, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.MCGD.GREENY
            dictionary[ProjectorCommand.MCGD_GY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_MCGD, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.MCGD.BLUEX
            dictionary[ProjectorCommand.MCGD_BX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_MCGD, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.MCGD.BLUEY
            dictionary[ProjectorCommand.MCGD_BY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_MCGD, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.MCGD.WHITEX
            dictionary[ProjectorCommand.MCGD_WX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_MCGD, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.MCGD.WHITY
            dictionary[ProjectorCommand.MCGD_WY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_MCGD, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.RX
            dictionary[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.RY
            dictionary[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.GX
            dictionary[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.GY
            dictionary[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.BX
            dictionary[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.BY
            dictionary[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.CX
            dictionary[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.CY
            dictionary[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.MX
            dictionary[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.MY
            dictionary[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.YX
            dictionary[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.YY
            dictionary[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.WX
            dictionary[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.NORMAL COLOR.WY
            dictionary[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_Normal_Color, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.RX
            dictionary[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.RY
            dictionary[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.GX
            dictionary[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.GY
            dictionary[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.BX
            dictionary[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.BY
            dictionary[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.CX
            dictionary[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.CY
            dictionary[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.MX
            dictionary[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.MY
            dictionary[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.YX
            dictionary[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.YY
            dictionary[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.WX
            dictionary[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.TRUCOLOR.V.BRIGHT COLOR.WY
            dictionary[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_TruColor_VBright_Color, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.RED HUE
            dictionary[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.GREEN HUE
            dictionary[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.BLUE HUE
            dictionary[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.CYAN HUE
            dictionary[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.MAGENTA HUE
            dictionary[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.YELLOW HUE
            dictionary[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.RED SATURATION
            dictionary[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.GREEN SATURATION
            dictionary[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.BLUE SATURATION
            dictionary[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.CYAN SATURATION
            dictionary[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.MAGENTA SATURATION
            dictionary[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.YELLOW SATURATION
            dictionary[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.RED GAIN
            dictionary[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.GREEN GAIN
            dictionary[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.BLUE GAIN
            dictionary[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.CYAN GAIN
            dictionary[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.MAGENTA GAIN
            dictionary[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.YELLOW GAIN
            dictionary[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.WB.RED
            dictionary[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.WB.GREEN
            dictionary[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.COLOR ADJUSTMENT.CMS.WB.BLUE
            dictionary[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.Picture_ColorAdjustment_CMS, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 1000, 500, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.BOTTOM MAPPING.RED GAIN
            dictionary[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Picture_WhiteBalance, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.BOTTOM MAPPING.RED OFFSET
            dictionary[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Picture_WhiteBalance, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.BOTTOM MAPPING.BLUE GAIN
            dictionary[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Picture_WhiteBalance, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.BOTTOM MAPPING.BLUE OFFSET
            dictionary[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Picture_WhiteBalance, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.BOTTOM MAPPING.GREEN GAIN
            dictionary[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Picture_WhiteBalance, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.BOTTOM MAPPING.GREEN OFFSET
            dictionary[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Picture_WhiteBalance, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.ASPECTRATIO
            dictionary[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Picture_AspectRatio, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.OVERSCAN
            dictionary[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Picture_AspectRatio, ProjectorCommand.Overscan, typeof(Overscan), "Overscan", ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.DIGITAL FUNCTION.DIGITAL ZOOM
            dictionary[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Picture_AspectRatio, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.DIGITAL FUNCTION.DIGITAL PAN
            dictionary[ProjectorCommand.DigitalZoomPan] = new ParameterInfo(CommandCategory.Picture_AspectRatio, ProjectorCommand.DigitalZoomPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.ReadWrite);

            // CATALOG.PICTURE.DIGITAL FUNCTION.DIGITAL SHIFT
            dictionary[ProjectorCommand.DigitalZoomScan] = new ParameterInfo(CommandCategory.Picture_AspectRatio, ProjectorCommand.DigitalZoomScan, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.INPUT 1.REGULAR.TOP
            dictionary[ProjectorCommand.BlankingT] = new ParameterInfo(CommandCategory.FavoriteInput1Regular, ProjectorCommand.BlankingT, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 1.REGULAR.BOTTOM
            dictionary[ProjectorCommand.BlankingB] = new ParameterInfo(CommandCategory.FavoriteInput1Regular, ProjectorCommand.BlankingB, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 1.REGULAR.LEFT
            dictionary[ProjectorCommand.BlankingL] = new ParameterInfo(CommandCategory.FavoriteInput1Regular, ProjectorCommand.BlankingL, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 1.REGULAR.RIGHT
            dictionary[ProjectorCommand.BlankingR] = new ParameterInfo(CommandCategory.FavoriteInput1Regular, ProjectorCommand.BlankingR, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.ORIENTATION
            dictionary[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.HIGHALTITUDE
            dictionary[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.HighAltitude, typeof(Altitude3), "High Altitude", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.LOGO
            dictionary[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.BLANK SCREEN
            dictionary[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.SMEAR REDUCTION
            dictionary[ProjectorCommand.SmearReduction] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.OUTPUT FRAMERATE
            dictionary[ProjectorCommand.OutputFramerate] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.SCREEN SETTING
            dictionary[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.SCREEN POSITION
            dictionary[ProjectorCommand.ScreenPosition] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.ScreenPosition, typeof(int), "Screen Position", -60, 60, 0, ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.HDMI EQ
            dictionary[ProjectorCommand.HdmiEQ] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.HdmiEQ, typeof(HdmiEQ), "Hdmi Equalizer", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.LASER COLOUR CAL
            dictionary[ProjectorCommand.LaserCalibEnable] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.LaserCalibEnable, typeof(bool), "Laser Colour Cal", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.PICTURE MUTE CONFIG
            dictionary[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Picture Mute Config", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.PICTURE MUTE
            dictionary[ProjectorCommand.PictureMute] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.PictureMute, typeof(bool), "Picture Mute", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 2.REGULAR.POWER STATUS
            dictionary[ProjectorCommand.POWER_STATUS] = new ParameterInfo(CommandCategory.FavoriteInput2Regular, ProjectorCommand.POWER_STATUS, typeof(bool), "Power status", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.AUTO POWER ON
            dictionary[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.AUTO POWER OFF
            dictionary[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.AutoPowerOff, typeof(AutoPowerOff), "Auto Power Off", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.INSTANT START UP
            dictionary[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.STANDBY PERIOD
            dictionary[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.STANDBY MODE
            dictionary[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.StandbyMode, typeof(StandbyModeMV), "Standby Mode", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE POWER
            dictionary[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE1 ON DAY
            dictionary[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE1 ON TIME
            dictionary[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE1 OFF DAY
            dictionary[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE1 OFF TIME
            dictionary[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE2 ON DAY
            dictionary[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE2 ON TIME
            dictionary[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE2 OFF DAY
            dictionary[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.INPUT 3.SCHEDULE2 OFF TIME
            dictionary[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.FavoriteInput3AutoPowerOn, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.EVENT SCHEDULING.DATE
            dictionary[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.FavoriteEventScheduling, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.EVENT SCHEDULING.TIME
            dictionary[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.FavoriteEventScheduling, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.EVENT SCHEDULING.TIMEZONE
            dictionary[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.FavoriteEventScheduling, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.ReadWrite | ParameterFlags.Save);

            // CATALOG.FAVORITE.IR SETTING.IR ENABLE
            dictionary[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.FavoriteIRSetting, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.IR SETTING.IR CODE
            dictionary[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.FavoriteIRSetting, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.MISC.KEY BACKLIGHT CONTROL
            dictionary[ProjectorCommand.KeyBacklight] = new ParameterInfo(CommandCategory.FavoriteMisc, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.FAVORITE.MISC.Hotkey 1
            dictionary[ProjectorCommand.Hotkey1] = new ParameterInfo(CommandCategory.FavoriteMisc, ProjectorCommand.Hotkey1, typeof(HotKey), "Hotkey 1", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.FAVORITE.MISC.Hotkey 2
            dictionary[ProjectorCommand.Hotkey2] = new ParameterInfo(CommandCategory.FavoriteMisc, ProjectorCommand.Hotkey2, typeof(HotKey), "Hotkey 2", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.FAVORITE.MISC.Hotkey 3
            dictionary[ProjectorCommand.Hotkey3] = new ParameterInfo(CommandCategory.FavoriteMisc, ProjectorCommand.Hotkey3, typeof(HotKey), "Hotkey 3", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // CATALOG.FAVORITE.OSD.LANGUAGE
            dictionary[ProjectorCommand.MenuLanguage] = new ParameterInfo(CommandCategory.FavoriteOSD, ProjectorCommand.MenuLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.OSD.OSD POSITION
            dictionary[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.FavoriteOSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "Position", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.OSD.OSD TIMER
            dictionary[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.FavoriteOSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "Timer", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.OSD.OSD ROTATION
            dictionary[ProjectorCommand.OSDRotation] = new ParameterInfo(CommandCategory.FavoriteOSD, ProjectorCommand.OSDRotation, typeof(OSDRotation), "Rotation", ParameterFlags.ReadWrite);

            // ACTION
            dictionary[ProjectorCommand.Load] = new ParameterInfo(CommandCategory.Page, ProjectorCommand.Load, typeof(MemoryPreset), "Recall Preset", ParameterFlags.ReadWrite);

            // ACTION
            dictionary[ProjectorCommand.Save] = new ParameterInfo(CommandCategory.Page, ProjectorCommand.Save, typeof(MemoryPreset), "Save Preset", ParameterFlags.WriteOnly);

            // CATALOG.FAVORITE.NET.LAN DHCP
            dictionary[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.FavoriteNet, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.NET.LAN IP
            dictionary[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.FavoriteNet, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.NET.LAN SUBNET
            dictionary[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.FavoriteNet, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.NET.NET GATEWAY
            dictionary[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.FavoriteNet, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.ReadWrite);

            // CATALOG.FAVORITE.NET.NET DNS
            dictionary[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.FavoriteNet, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.ReadWrite);

            // CATALOG.PROJECTOR INFO.NAME
            dictionary[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.SERIAL NO
            dictionary[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.SOFTWARE V
            dictionary[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.SoftwareVersion, typeof(string), "Software Version", ParameterFlags.ReadOnly);
            // This and the next two entries share the ProjectorInfo category and the ReadOnly-only
            // flag of SoftwareVersion. A category query for ProjectorInfo returns all four version
            // commands alongside ModelName, SerialNumber, ActiveSource and the signal readouts
            // below, thirteen commands in total.
            dictionary[ProjectorCommand.SoftwareVersion1] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.SoftwareVersion1, typeof(string), "Software Version1", ParameterFlags.ReadOnly);
            // The value type is string, and the five-argument constructor shape is used, so this
            // entry gets no low, high or third integer, unlike the ranged int settings further up
            // the table.
            dictionary[ProjectorCommand.SoftwareVersion2] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.SoftwareVersion2, typeof(string), "Software Version2", ParameterFlags.ReadOnly);
            // The last of the numbered version entries, again under ProjectorInfo with only
            // ReadOnly set. A further one would follow the same pattern: a new ProjectorCommand
            // member, then one line here that uses it both as the dictionary key and as the
            // command argument.
            dictionary[ProjectorCommand.SoftwareVersion3] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.SoftwareVersion3, typeof(string), "Software Version3", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.INPUT SOURCE
            dictionary[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.SIGNAL
            dictionary[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.H-REFRESH (khz)
            dictionary[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.V-REFRESH (khz)
            dictionary[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.P-CLOCK (MHz)
            dictionary[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.COLOR FORMAT
            dictionary[ProjectorCommand.ColorFormat] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.ColorFormat, typeof(string), "Color Format", ParameterFlags.ReadOnly);

            // CATALOG.PROJECTOR INFO.HDR FORMAT
            dictionary[ProjectorCommand.HdrFormat] = new ParameterInfo(CommandCategory.ProjectorInfo, ProjectorCommand.HdrFormat, typeof(string), "HDR Format", ParameterFlags.ReadOnly);

            // CATALOG.FAVORITE.HW WORKING TIME.KENKIN
            dictionary[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.FavoriteHwWorkingTime, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.ReadOnly);

            // CATALOG.FAVORITE.HW WORKING TIME.KIATSU
            dictionary[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.FavoriteHwWorkingTime, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.ReadOnly);

            // CATALOG.FAVORITE.HW WORKING TIME.ALTITUDE
            dictionary[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.FavoriteHwWorkingTime, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);

            // CATALOG.FAVORITE.HW WORKING TIME.RESOLUTION X
            dictionary[ProjectorCommand.ResolutionX] = new ParameterInfo(CommandCategory.FavoriteHwWorkingTime, ProjectorCommand.ResolutionX, typeof(string), "Resolution X", ParameterFlags.ReadOnly);

            // CATALOG.FAVORITE.HW WORKING TIME.RESOLUTION Y
            dictionary[ProjectorCommand.ResolutionY] = new ParameterInfo(CommandCategory.FavoriteHwWorkingTime, ProjectorCommand.ResolutionY, typeof(string), "Resolution Y", ParameterFlags.ReadOnly);

            // CATALOG.FAVORITE.HW WORKING TIME.COLOR TYPE
            dictionary[ProjectorCommand.ProjectorColor] = new ParameterInfo(CommandCategory.FavoriteHwWorkingTime, ProjectorCommand.ProjectorColor, typeof(ProjectorColor), "Projector Color", ParameterFlags.ReadOnly | ParameterFlags.WriteOnly | ParameterFlags.Save);

            // TEMPERATURE INFORMATION.POWER IN TEMP
            dictionary[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.TemperatureInformation, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);

            // TEMPERATURE INFORMATION.DMD RED TEMP
            dictionary[ProjectorCommand.DmdRedTemp] = new ParameterInfo(CommandCategory.TemperatureInformation, ProjectorCommand.DmdRedTemp, typeof(int), "DMD Red Temp", ParameterFlags.ReadOnly);

            // TEMPERATURE INFORMATION.DMD GREEN TEMP
            dictionary[ProjectorCommand.DmdGreenTemp] = new ParameterInfo(CommandCategory.TemperatureInformation, ProjectorCommand.DmdGreenTemp, typeof(int), "DMD Green Temp", ParameterFlags.ReadOnly);

            // TEMPERATURE INFORMATION.DMD BLUE TEMP
            dictionary[ProjectorCommand.DmdBlueTemp] = new ParameterInfo(CommandCategory.TemperatureInformation, ProjectorCommand.DmdBlueTemp, typeof(int), "DMD Blue Temp", ParameterFlags.ReadOnly);

            // TEMPERATURE INFORMATION.WATER PUMP SPEED
            dictionary[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.TemperatureInformation, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed1", ParameterFlags.ReadOnly);

            // ERROR INFORMATION.ERROR STATUS
            dictionary[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);

            // ERROR INFORMATION.ERROR CODE
            dictionary[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.ReadOnly);

            // Returns the table only after every entry is in place. The Parameters getter assigns
            // the result to _parameters only after this method returns, so the shared field moves
            // from null straight to a complete table. If any constructor call above throws, the
            // exception propagates out of the getter and the field is left null.
            return dictionary;
        }

        /// <summary>
        /// Lists every registered command whose ParameterInfo has exactly the given category. The
        /// match is plain enum equality, with no nesting, so Picture does not return ColorSpace or
        /// ColorMode: their category is Picture_ColorAdjustment, although their path comments begin
        /// with the picture branch. For example, Picture_ColorAdjustment_MCGD yields the eight
        /// commands MCGD_RX through MCGD_WY and no TruColor entries, which use the two TruColor
        /// categories with fourteen commands each. FavoriteInput1Regular yields the four blanking
        /// commands, and Page yields Load and Save.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is made on every call, so the caller may sort or change it without
            // touching the shared table. When no entry has the requested category, this list comes
            // back empty, never null.
            var list = new List<ProjectorCommand>();

            // Reading the property here means the first call to this method also builds the table.
            // The loop visits every entry on every call, so the cost grows with the table's size.
            // A caller that asks for the same category many times can keep the returned list
            // instead of querying again.
            foreach (var pair in Parameters)
            {
                // Adds the key, not the ParameterInfo, so a caller that needs the value type,
                // flags or integer bounds looks the command up again in Parameters. Dictionary
                // keys are unique, so no command appears twice in the result. The order follows
                // the dictionary's enumeration, which the Dictionary type does not define, so sort
                // the list if a stable order matters.
                if (pair.Value.Category == category) { list.Add(pair.Key); }
            }

            // The list's length equals the number of table entries stored with that category, for
            // example five for FavoriteNet or twenty-one for Picture_ColorAdjustment_CMS.
            return list;
        }

        /// <summary>
        /// Lists every registered command whose flags include all of the requested flags. Passing
        /// several flags narrows the result rather than widening it: ReadOnly | Save asks for
        /// entries that carry both, not either. Like the category overload, it reads through
        /// Parameters, so it works as the very first call, and it returns a new list each time,
        /// empty when nothing matches. Whether entries flagged ReadWrite match a ReadOnly or
        /// WriteOnly query depends on the numeric value of ReadWrite in ParameterFlags, not on this
        /// method.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // This is a fresh list per call, separate from the shared table, and it is never null.
            var list = new List<ProjectorCommand>();

            // Scans the whole table on each call. No index by flags is kept, so a flag query costs
            // as much as a category query, and the result order again follows the dictionary's
            // undefined enumeration order.
            foreach (var pair in Parameters)
            {
                // The mask test keeps an entry when every bit of the request is set on it; extra
                // bits on the entry do not matter. For example, Gamma carries ReadOnly | WriteOnly
                // | Save, and a request for WriteOnly alone gives Gamma's flags AND WriteOnly
                // equal to WriteOnly, so Gamma is added. The Save preset entry, flagged only
                // WriteOnly, passes the same request. If flags is zero, any value ANDed with zero
                // is zero, so every entry passes and the whole key set is returned, None included.
                if ((pair.Value.Flags & flags) == flags) { list.Add(pair.Key); }
            }

            // The result depends only on the flags stored in the table at the time of the call. An
            // entry that a caller has replaced in Parameters is judged by the flags of its
            // replacement.
            return list;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is the single way into the table. Indexing it with a command that was never
        /// registered throws KeyNotFoundException, as the Dictionary indexer does for a missing
        /// key; TryGetValue or ContainsKey avoid that when a command may be absent. Registered
        /// means listed in CreateParameterTable, which need not cover every member of
        /// ProjectorCommand.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Builds on demand, so there is no required start-up order. The first reader, whether
            // outside code or one of the GetParameters overloads, pays the cost of
            // CreateParameterTable, and every later reader gets the stored result.
            get
            {
                // Only a null field triggers a build. After the first successful build the check
                // fails on every read and the stored table is returned. If CreateParameterTable
                // throws, the assignment never happens, the field stays null, and the next read
                // attempts the whole build again.
                if (_parameters == null) _parameters = CreateParameterTable();
                // Returns the shared instance, so two reads give references to the same Dictionary
                // object rather than two equal copies.
                return _parameters;
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
