/*
 * Serves a single, lazily built table that maps each projector command to a ParameterInfo
 * recording its category, value type, display label, allowed operations and, for many integer
 * settings, three extra integers. The Parameters getter builds the table through
 * CreateParameterTable on first read and caches it in a static field; every later read returns
 * that same dictionary. Both GetParameters overloads go through Parameters and scan the whole
 * table, one keeping entries whose category matches exactly, the other keeping entries that carry
 * every requested flag bit. No call order is required, because whichever member runs first
 * triggers the build.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    /// <summary>
    /// Has only static members, so all callers share one table through the class itself and no
    /// instance holds any state of its own. Being sealed, it cannot be subclassed.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Parameters

        /// <summary>
        /// Cache behind the Parameters getter. It stays null until that getter first runs, then
        /// holds the one dictionary that every lookup and both GetParameters overloads read.
        /// Nothing in this class resets or replaces it afterwards. Any entry a caller adds, removes
        /// or overwrites through Parameters therefore remains for the rest of the process.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary on each call. Only the Parameters getter calls it here, and that
        /// getter caches the result. Entries are written through the indexer, so assigning a key
        /// twice silently replaces the earlier ParameterInfo instead of throwing, as Add would.
        /// When adding or moving a command, make sure its key is not assigned elsewhere in this
        /// list, because the later line would win without warning.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> p = new Dictionary<ProjectorCommand, ParameterInfo>();
            // None gets an entry of its own through the single-argument constructor. A lookup on
            // None therefore finds an entry instead of failing, and it takes part in the group
            // and flag listings with whatever category and flags that constructor gives it.
            p[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            // Discovery
            p[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);

            // CommandCategory.Control 
            p[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Control, ProjectorCommand.Input, typeof(InputMLS4K), "Input source", ParameterFlags.All);
            // Non-integer settings such as this one use the five-argument constructor: category,
            // command, value type, label and flags, with nothing between label and flags. In this
            // table, only Int32 entries ever pass the three extra integers.
            p[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Control, ProjectorCommand.TestPattern, typeof(TestPatternMLS4K), "Test Pattern", ParameterFlags.All);
            // Boolean switches use the same five-argument form. With ParameterFlags.All they match
            // any GetParameters flag query whose bits are all contained in All.
            p[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Control, ProjectorCommand.AutoSource, typeof(Boolean), "Auto Source", ParameterFlags.All);

            // The three EDID entries are filed under CommandCategory.Edid even though they sit
            // below the Control heading. GetParameters(CommandCategory.Control) therefore returns
            // exactly Input, TestPattern and AutoSource.
            p[ProjectorCommand.EdidModeHdmi] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi, typeof(EdidModeHdmi), "Edid Mode HDMI", ParameterFlags.All);
            p[ProjectorCommand.EdidModeDp] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid Mode DRATEREX", ParameterFlags.All);
            // Each EDID entry has its own command key, so the three stay separate dictionary
            // entries even where their value types or labels look alike.
            p[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid Mode HDBT", ParameterFlags.All);

            // CommandCategory.Video_Format
            p[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Video_Format, ProjectorCommand.LensLock, typeof(Boolean), "Lens lock", ParameterFlags.All);
            // From Gamma through LightOffTimer, the entries are filed under CommandCategory.Image,
            // whatever the heading above says.
            p[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.All);
            p[ProjectorCommand.Hdr] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.All);
            // This is the first use of the eight-argument constructor: after the label come three
            // integers, here 0, 200 and 100, and then the flags. Every such triple in this table
            // keeps first ≤ third ≤ second; here 0 ≤ 100 ≤ 200. The constructor takes them by
            // position, so swapping two of them still compiles but changes their meaning. Flags
            // are Set | Get rather than All.
            p[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(Int32), "Brightness",  0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(Int32), "Contrast", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(Int32), "Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            // Hue uses the same 0, 200, 100 triple as Brightness, Contrast and Saturation. Its
            // third value lies exactly midway: (0 + 200) / 2 = 100.
            p[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(Int32), "Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            // Sharpness has a narrower triple with the same midpoint pattern: (0 + 10) / 2 = 5.
            p[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Sharpness, typeof(Int32), "Sharpness", 0, 10, 5, ParameterFlags.Set | ParameterFlags.Get);
            // NoiseReduction has an enum-like value type but only Set | Get flags. It matches a
            // GetParameters(ParameterFlags.All) query only if All has no bits beyond Set and Get.
            p[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.NoiseReduction, typeof(NoiseReduction), "NoiseReduction", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(Boolean), "Freeze", ParameterFlags.All);
            p[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "SmoothPicture", ParameterFlags.All);
            p[ProjectorCommand.BrightnessCorrection] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.All);
            p[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof(Boolean), "Dynamic Black", ParameterFlags.All);
            p[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.LightOffTimer, typeof(LightOffTimer0), "Light Off Timer", ParameterFlags.All);

            // The color entries span two categories. ColorSpace, ColorMode and ColorTemp go under
            // Color, while ColorMax on the following line goes under Color_Advanced. A query for
            // Color does not include Color_Advanced.
            p[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.All);
            p[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Color Mode", ParameterFlags.All);
            p[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Color Temp", ParameterFlags.All);
            p[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.Color_Advanced, ProjectorCommand.ColorMax, typeof(ColorMax2), "Color Max", ParameterFlags.All);

            // The eight Master_CGD entries give red, green, blue and white an X and a Y each. All
            // use the triple 0, 999, 0, so the third value sits at the low end of the span rather
            // than in the middle.
            p[ProjectorCommand.McgdRedX] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.McgdRedX, typeof(Int32), "MCGD RX", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.McgdRedY] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.McgdRedY, typeof(Int32), "MCGD RY", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.McgdGreenX] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.McgdGreenX, typeof(Int32), "MCGD GX", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.McgdGreenY] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.McgdGreenY, typeof(Int32), "MCGD GY", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.McgdBlueX] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.McgdBlueX, typeof(Int32), "MCGD BX", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.McgdBlueY] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.McgdBlueY, typeof(Int32), "MCGD BY", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.McgdWhiteX] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.McgdWhiteX, typeof(Int32), "MCGD WX", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.McgdWhiteY] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.McgdWhiteY, typeof(Int32), "MCGD WY", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);

            // Euro_1 holds fourteen coordinate entries, one X and one Y for each of seven colours,
            // and the NTSC block below repeats the same labels, such as "TCGD RX". Labels alone
            // cannot tell the two sets apart; the keys (UserTCGDRX versus UserTCGDRX2) and the
            // category do. A screen built from GetParameters(CommandCategory.Euro_1) shows only
            // this set.
            p[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDRX, typeof(Int32), "TCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDRY, typeof(Int32), "TCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDGX, typeof(Int32), "TCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDGY, typeof(Int32), "TCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDBX, typeof(Int32), "TCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDBY, typeof(Int32), "TCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDCX, typeof(Int32), "TCGD CX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDCY, typeof(Int32), "TCGD CY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDMX, typeof(Int32), "TCGD MX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDMY, typeof(Int32), "TCGD MY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDYX, typeof(Int32), "TCGD YX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDYY, typeof(Int32), "TCGD YY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDWX, typeof(Int32), "TCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.UserTCGDWY, typeof(Int32), "TCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);

            // This block has the same fourteen labels and 0, 999, 0 triples as the Euro_1 block.
            // Only the keys, which end in 2, and the NTSC category differ. A label or range change
            // in one block is not carried over to the other, so edit both when they must stay
            // alike.
            p[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDRX2, typeof(Int32), "TCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDRY2, typeof(Int32), "TCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDGX2, typeof(Int32), "TCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDGY2, typeof(Int32), "TCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDBX2, typeof(Int32), "TCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDBY2, typeof(Int32), "TCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDCX2, typeof(Int32), "TCGD CX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDCY2, typeof(Int32), "TCGD CY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDMX2, typeof(Int32), "TCGD MX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDMY2, typeof(Int32), "TCGD MY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDYX2, typeof(Int32), "TCGD YX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDYY2, typeof(Int32), "TCGD YY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDWX2, typeof(Int32), "TCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.UserTCGDWY2, typeof(Int32), "TCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);

            // CMS holds twenty-one entries: hue, saturation and gain for six colours (6 × 3 = 18),
            // plus three white-balance entries. All share the triple 0, 1000, 500, with the third
            // value at the midpoint, (0 + 1000) / 2 = 500.
            p[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGHueRed, typeof(Int32), "Red Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGHueGreen, typeof(Int32), "Green Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGHueBlue, typeof(Int32), "Blue Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGHueCyan, typeof(Int32), "Cyan Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGHueMagenta, typeof(Int32), "Magenta Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGHueYellow, typeof(Int32), "Yellow Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGSaturationRed, typeof(Int32), "Red Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGSaturationGreen, typeof(Int32), "Green Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGSaturationBlue, typeof(Int32), "Blue Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGSaturationCyan, typeof(Int32), "Cyan Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGSaturationMagenta, typeof(Int32), "Magenta Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGSaturationYellow, typeof(Int32), "Yellow Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGGainRed, typeof(Int32), "Red Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGGainGreen, typeof(Int32), "Green Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGGainBlue, typeof(Int32), "Blue Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGGainCyan, typeof(Int32), "Cyan Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGGainMagenta, typeof(Int32), "Magenta Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGGainYellow, typeof(Int32), "Yellow Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGWhiteBalanceRed, typeof(Int32), "White Balance Red", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGWhiteBalanceGreen, typeof(Int32), "White Balance Green", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.HSGWhiteBalanceBlue, typeof(Int32), "White Balance Blue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);

            // The RGB gain and lift entries span 0 to 200 like Brightness, but their third value
            // is 0 instead of 100. They are listed red, blue, green. That order affects no lookup
            // by key, because each entry has its own command.
            p[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.RedGain, typeof(Int32), "Red gain", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.RedLift, typeof(Int32), "Red lift", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.BlueGain, typeof(Int32), "Blue gain", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.BlueLift, typeof(Int32), "Blue lift", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.GreenGain, typeof(Int32), "Green gain", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.GreenLift, typeof(Int32), "Green lift", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);

            // Display mixes two enum-like entries, AspectRatio and Overscan, with three integer
            // entries. All five carry Set | Get.
            p[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.Overscan, typeof(Overscan), "Overscan", ParameterFlags.Set | ParameterFlags.Get);
            // DigitalZoom runs 0 to 100, with its third value at the low end.
            p[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.DigitalZoom, typeof(Int32), "Digital Zoom", 0, 100, 0, ParameterFlags.Set | ParameterFlags.Get);
            // Pan and the Shift entry on the next line are the only Display ranges that go below
            // zero. Both are symmetric about their third value 0: -1280 to 1280 here and -720 to
            // 720 below.
            p[ProjectorCommand.DigitalZoomPan] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.DigitalZoomPan, typeof(Int32), "Digital Pan", -1280, 1280, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.DigitalZoomScan] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.DigitalZoomScan, typeof(Int32), "Digital Shift", -720, 720, 0, ParameterFlags.Set | ParameterFlags.Get);

            // The blanking entries carry ParameterFlags.All, unlike most integer settings, which
            // use Set | Get. Top and bottom share 0 to 360, and left and right share 0 to 534.
            // Each third value is 0.
            p[ProjectorCommand.BlankingT] = new ParameterInfo(CommandCategory.Image_Area_Adjust, ProjectorCommand.BlankingT, typeof(Int32), "Top Blanking", 0, 360, 0, ParameterFlags.All);
            p[ProjectorCommand.BlankingB] = new ParameterInfo(CommandCategory.Image_Area_Adjust, ProjectorCommand.BlankingB, typeof(Int32), "Bottom Blanking", 0, 360, 0, ParameterFlags.All);
            p[ProjectorCommand.BlankingL] = new ParameterInfo(CommandCategory.Image_Area_Adjust, ProjectorCommand.BlankingL, typeof(Int32), "Left Blanking", 0, 534, 0, ParameterFlags.All);
            p[ProjectorCommand.BlankingR] = new ParameterInfo(CommandCategory.Image_Area_Adjust, ProjectorCommand.BlankingR, typeof(Int32), "Right Blanking", 0, 534, 0, ParameterFlags.All);

            // This and the following twelve lines, through Power, are all filed under
            // Installation_Option, so a query for that category returns these thirteen commands.
            p[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.All);
            // HighAltitude is one of the Installation_Option entries limited to Set | Get.
            // ScreenSetting and ScreenPosition below are the others.
            p[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.HighAltitude, typeof(Altitude3), "High Altitude", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.All);
            p[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.All);
            p[ProjectorCommand.SmearReduction] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.All);
            p[ProjectorCommand.OutputFramerate] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.All);
            p[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Set | ParameterFlags.Get);
            // ScreenPosition is the only integer entry in Installation_Option that has a triple.
            // It runs -60 to 60 and is centred on 0.
            p[ProjectorCommand.ScreenPosition] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.ScreenPosition, typeof(Int32), "Screen Position", -60, 60, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HdmiEQ] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.HdmiEQ, typeof(HdmiEQ), "Hdmi Equalizer", ParameterFlags.All);
            p[ProjectorCommand.LaserCalibEnable] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.LaserCalibEnable, typeof(Boolean), "Laser Colour Cal", ParameterFlags.All);

            p[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Picture Mute Config", ParameterFlags.All);
            p[ProjectorCommand.PictureMute] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.PictureMute, typeof(Boolean), "Picture Mute", ParameterFlags.All);
            // Power is filed under Installation_Option, not CommandCategory.Power.
            // GetParameters(CommandCategory.Power) therefore leaves it out, while returning
            // AutoPowerOn, the standby entries and the schedule entries that follow.
            p[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.Power, typeof(Boolean), "Power status", ParameterFlags.All);

            // CommandCategory.Power holds fourteen entries from here through Schedule2OffTime:
            // five power and standby settings, the SchedulePower switch and eight schedule fields.
            p[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn, typeof(Boolean), "Auto Power On", ParameterFlags.All);
            p[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff, typeof(AutoPowerOff), "Auto Power Off", ParameterFlags.All);
            p[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.InstantStartup, typeof(Boolean), "Instant startup", ParameterFlags.All);
            p[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.All);
            p[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.StandbyMode, typeof(StandbyModeMV), "Standby Mode", ParameterFlags.All);

            // SchedulePower is a Boolean switch. The eight string entries after it describe two
            // schedules, each with an on day, on time, off day and off time. This table fixes no
            // format for those strings.
            p[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower, typeof(Boolean), "Schedule Power", ParameterFlags.All);
            // The label numbers follow the command names. For example, Schedule1OnDay is shown as
            // "Schedule 1 On Day".
            p[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(String), "Schedule 1 On Day", ParameterFlags.All);
            p[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(String), "Schedule 1 On Time", ParameterFlags.All);
            p[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(String), "Schedule 1 Off Day", ParameterFlags.All);
            p[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(String), "Schedule 1 Off Time", ParameterFlags.All);
            p[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay, typeof(String), "Schedule 2 On Day", ParameterFlags.All);
            p[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime, typeof(String), "Schedule 2 On Time", ParameterFlags.All);
            p[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay, typeof(String), "Schedule 2 Off Day", ParameterFlags.All);
            p[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime, typeof(String), "Schedule 2 Off Time", ParameterFlags.All);

            // Date and Time are typed String, so any date or clock arithmetic must first parse the
            // text.
            p[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.Date_Time, ProjectorCommand.Date, typeof(String), "Date", ParameterFlags.All);
            p[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.Date_Time, ProjectorCommand.Time, typeof(String), "Time", ParameterFlags.All);
            // TimeZone is one of the few integer entries with ParameterFlags.All. Its span, -11 to
            // 12 around 0, is not symmetric, unlike the Display pan and shift ranges.
            p[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.Date_Time, ProjectorCommand.TimeZone, typeof(Int32), "Timezone", -11, 12, 0, ParameterFlags.All);

            // The two IR entries carry Set | Get only. IRCode on the next line spans 0 to 99 with
            // its third value at 0.
            p[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR_Setting, ProjectorCommand.IREnable, typeof(Boolean), "IR Enable", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR_Setting, ProjectorCommand.IRCode, typeof(Int32), "IR Code", 0, 99, 0, ParameterFlags.Set | ParameterFlags.Get);

            p[ProjectorCommand.KeyBacklight] = new ParameterInfo(CommandCategory.USB, ProjectorCommand.KeyBacklight, typeof(Boolean), "Key Backlight", ParameterFlags.All);
            // The three hotkey entries share the HotKey value type and differ only by command key
            // and label. KeyBacklight above is the fourth entry in the USB category.
            p[ProjectorCommand.Hotkey1] = new ParameterInfo(CommandCategory.USB, ProjectorCommand.Hotkey1, typeof(HotKey), "Hotkey 1", ParameterFlags.All);
            p[ProjectorCommand.Hotkey2] = new ParameterInfo(CommandCategory.USB, ProjectorCommand.Hotkey2, typeof(HotKey), "Hotkey 2", ParameterFlags.All);
            p[ProjectorCommand.Hotkey3] = new ParameterInfo(CommandCategory.USB, ProjectorCommand.Hotkey3, typeof(HotKey), "Hotkey 3", ParameterFlags.All);

            // The four User_Interface entries each have their own enum-like type and carry Set |
            // Get rather than All.
            p[ProjectorCommand.MenuLanguage] = new ParameterInfo(CommandCategory.User_Interface, ProjectorCommand.MenuLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.User_Interface, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "Position", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.User_Interface, ProjectorCommand.OSDTimer, typeof(OSDTimer), "Timer", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.OSDRotation] = new ParameterInfo(CommandCategory.User_Interface, ProjectorCommand.OSDRotation, typeof(OSDRotation), "Rotation", ParameterFlags.Set | ParameterFlags.Get);

            // Load and Save share the MemoryPreset value type but differ in flags. Load carries
            // Set | Get.
            p[ProjectorCommand.Load] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.Load, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Set | ParameterFlags.Get);
            // Save carries only ParameterFlags.Set. A GetParameters query for Set | Get therefore
            // skips it: Set & (Set | Get) gives Set, which is not equal to Set | Get whenever Get
            // adds a bit that Set lacks. Load on the line above passes the same test.
            p[ProjectorCommand.Save] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.Save, typeof(MemoryPreset), "Save Preset", ParameterFlags.Set);

            // The Network entries pair one Boolean, LanDHCP, with four address fields typed as
            // plain strings. All five carry Set | Get.
            p[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(Boolean), "Lan DHCP", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(String), "Lan IP", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(String), "Lan Subnet", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(String), "Net Gateway", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(String), "Net DNS", ParameterFlags.Set | ParameterFlags.Get);

            // The thirteen Info entries through HdrFormat are all typed String and flagged
            // ReadOnly, including the refresh rates and pixel clock. Any numeric use of those
            // values has to parse the text.
            p[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ModelName, typeof(String), "Model name", ParameterFlags.ReadOnly);
            p[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SerialNumber, typeof(String), "Serial number", ParameterFlags.ReadOnly);
            p[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SoftwareVersion, typeof(String), "Software Version", ParameterFlags.ReadOnly);
            p[ProjectorCommand.SoftwareVersion1] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SoftwareVersion1, typeof(String), "Software Version1", ParameterFlags.ReadOnly);
            p[ProjectorCommand.SoftwareVersion2] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SoftwareVersion2, typeof(String), "Software Version2", ParameterFlags.ReadOnly);
            p[ProjectorCommand.SoftwareVersion3] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SoftwareVersion3, typeof(String), "Software Version3", ParameterFlags.ReadOnly);
            p[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ActiveSource, typeof(String), "Active Source", ParameterFlags.ReadOnly);
            p[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Signal, typeof(String), "Signal", ParameterFlags.ReadOnly);
            p[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.HRefresh, typeof(String), "H-Refresh", ParameterFlags.ReadOnly);
            p[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.VRefresh, typeof(String), "V-Refresh", ParameterFlags.ReadOnly);
            p[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.PixelClock, typeof(String), "Pixel Clock", ParameterFlags.ReadOnly);
            p[ProjectorCommand.ColorFormat] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ColorFormat, typeof(String), "Color Format", ParameterFlags.ReadOnly);
            p[ProjectorCommand.HdrFormat] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.HdrFormat, typeof(String), "HDR Format", ParameterFlags.ReadOnly);

            // AtmosphereAltitude and AltitudeInfo further down both use the label "Altitude". In a
            // Status listing, only the key and the value type (String versus AltitudeInfo) tell
            // them apart.
            p[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.AtmosphereAltitude, typeof(String), "Altitude", ParameterFlags.ReadOnly);
            p[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.AtmospherePressure, typeof(String), "Pressure", ParameterFlags.ReadOnly);
            p[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);

            // The two resolution values are typed String even though they describe sizes, so
            // comparing them numerically requires parsing.
            p[ProjectorCommand.ResolutionX] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ResolutionX, typeof(String), "Resolution X", ParameterFlags.ReadOnly);
            p[ProjectorCommand.ResolutionY] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ResolutionY, typeof(String), "Resolution Y", ParameterFlags.ReadOnly);
            // ProjectorColor is the one Status entry carrying ParameterFlags.All. The other five
            // Status entries are ReadOnly.
            p[ProjectorCommand.ProjectorColor] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ProjectorColor, typeof(ProjectorColor), "Projector Color", ParameterFlags.All);

            // The Sensor readings are typed Int32 but use the five-argument constructor, so,
            // unlike the adjustable integers, they carry no three extra integers. All five are
            // ReadOnly.
            p[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PowerInTemperature, typeof(Int32), "Power In Temp", ParameterFlags.ReadOnly);
            p[ProjectorCommand.DmdRedTemp] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.DmdRedTemp, typeof(Int32), "DMD Red Temp", ParameterFlags.ReadOnly);
            p[ProjectorCommand.DmdGreenTemp] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.DmdGreenTemp, typeof(Int32), "DMD Green Temp", ParameterFlags.ReadOnly);
            p[ProjectorCommand.DmdBlueTemp] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.DmdBlueTemp, typeof(Int32), "DMD Blue Temp", ParameterFlags.ReadOnly);
            p[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.WaterPumpSpeed, typeof(Int32), "Water Pump Speed1", ParameterFlags.ReadOnly);

            // Both Error_Status entries are ReadOnly. ErrorStatus has its own value type, while
            // ErrorCode on the next line is plain text.
            p[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Error_Status, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
            p[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Error_Status, ProjectorCommand.ErrorCode, typeof(String), "Error Code", ParameterFlags.ReadOnly);

            // Hands the finished table to the Parameters getter, which stores it in _parameters.
            // This method keeps no reference of its own.
            return p;
        }

        /// <summary>
        /// Returns the commands whose entry is filed under exactly the given category. It is a full
        /// linear scan of the table on every call, with no index by category.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is made on each call, so adding to or removing from the result never
            // changes the table or another caller's list.
            List<ProjectorCommand> kp = new List<ProjectorCommand>();
            // Going through Parameters rather than _parameters makes this the first access if
            // nothing else has run yet, which builds the table before the scan. Result order
            // follows the dictionary's enumeration, which Dictionary does not define.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // An exact match on one category, with no grouping. Color, for instance, does not
                // pull in Color_Advanced or CMS.
                if (kvp.Value.Category == category)
                {
                    kp.Add(kvp.Key);
                }
            }
            // A category with no entries yields an empty list, not null.
            return kp;
        }
        /// <summary>
        /// Returns the commands whose entry has every bit of the given flags set, whatever other
        /// bits it also carries.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> kp = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // The AND keeps only the requested bits the entry shares, and equality requires
                // all of them. Querying Set | Get keeps Brightness (Set | Get) and drops Save
                // (Set). A query value whose bits are all zero matches every entry, because x & 0
                // == 0 always holds.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    kp.Add(kvp.Key);
                }
            }
            // Like the category overload, this returns a fresh, possibly empty list, never null.
            return kp;
        }

        /// <summary>
        /// Public entry point to the shared table. It hands out the cached dictionary itself, so
        /// any change a caller makes to it is seen by every later lookup and by both GetParameters
        /// overloads.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built on the first read and reused afterwards. CreateParameterTable
                // runs again only if _parameters is null.
                if (_parameters == null) _parameters = CreateParameterTable();
                // Every call returns this same dictionary instance, not a copy.
                return _parameters;
            }
        }
        #endregion
    }
}
