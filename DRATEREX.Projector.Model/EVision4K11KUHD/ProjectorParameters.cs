/*
 * Keeps one lookup table that maps projector commands to ParameterInfo records and answers queries
 * over it. Most records hold a category, a value type, a display name, flags and sometimes three
 * integers. CreateParameterTable builds the table the first time the Parameters property is read,
 * and a static field keeps it after that, so every query works on the same instance. Queries
 * filter the entries by category, or by a set of flags that must all be present. The
 * projector-aware filters also drop 3D commands for projectors that are not 3D capable. For
 * lamp-common entries they keep only those that the predicate matching the projector's lamp count
 * accepts.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    /// <summary>
    /// Every member is static, so all callers share the single cached table whether or not an
    /// instance of the class exists.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Attributes
        /// <summary>
        /// Holds the table once it has been built. It stays null until the Parameters getter is
        /// first read. The GetParameters and GetParameterInfo methods read it through that getter,
        /// so whichever of them is called first builds the table.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;
        #endregion

        #region Properties
        /// <summary>
        /// Returns the cached dictionary itself, not a copy. Anything a caller adds, removes or
        /// replaces through it is therefore seen by every later query in this class and by every
        /// other caller. Keys are ProjectorCommand values, and each value carries the Category and
        /// Flags that the filter methods test.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Reading this getter is the only path in the class that runs CreateParameterTable or
            // assigns the private field.
            get
            {
                // The table is built on first access and reused after that. Every filter method
                // reads this property, so none of them needs the getter to have been read first.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                // After the first read this returns the same reference every time, so the result
                // of CreateParameterTable outlives the call that built it.
                return _parameters;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds a new dictionary each time it runs, and the Parameters getter calls it once and
        /// caches the result. Entries are written with the indexer, so a second assignment to the
        /// same key replaces the earlier ParameterInfo instead of throwing as Add would. Two
        /// constructor shapes carry the data. The short one takes category, command, value type,
        /// display name and flags. The long one puts three integers before the flags, and in every
        /// long-form entry the third integer lies between the first two, inclusive.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The key is ProjectorCommand, so each command value owns at most one entry however
            // many times it is assigned below.
            Dictionary<ProjectorCommand, ParameterInfo> results = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Discovery is the only entry built with the single-argument constructor. Its
            // category, value type and flags are whatever that constructor sets, so whether a
            // category or flags query returns it depends on ParameterInfo, not on this table.
            results[ProjectorCommand.Discovery] = new ParameterInfo(ProjectorCommand.Discovery);
            // This ModelName entry, in the Projector category with the display name Discovery, is
            // replaced by the SystemInfo assignment further down. With both lines in place, a
            // query for CommandCategory.Projector does not return ModelName and a query for
            // SystemInfo does. Deleting the later line would move ModelName back to this category
            // and display name.
            results[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Projector, ProjectorCommand.ModelName, typeof(string), "Discovery", ParameterFlags.READ_ONLY);
            // The Input category holds Input and TestPattern. Both are enum-typed and carry
            // READ_SETTABLE, OBTAIN_STATE and SAVE_STATE together, so any flag query built from
            // those three flags matches them.
            results[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputEV4K), "Input source", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The two Lens entries are a bool and an enum, both carrying all three of
            // READ_SETTABLE, OBTAIN_STATE and SAVE_STATE.
            results[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Of the three Color entries, only ColorSpace is built with OBTAIN_STATE. ColorMode
            // and ColorTemp are built with READ_SETTABLE and SAVE_STATE alone, so asking for
            // OBTAIN_STATE separates them from ColorSpace.
            results[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // ColorMax is the only entry in its own category, so
            // GetParameters(CommandCategory.ColorMax) returns this single command, barring
            // anything added through the Parameters reference.
            results[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // The six MCGD_LIUST integers share the triple 0, 999, 0 and are built without
            // OBTAIN_STATE. As with every long-form entry, the third value sits within the first
            // two, here at the low end.
            results[ProjectorCommand.UserMCGDRX] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.UserMCGDRX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserMCGDRY] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.UserMCGDRY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserMCGDGX] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.UserMCGDGX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserMCGDGY] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.UserMCGDGY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserMCGDBX] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.UserMCGDBX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserMCGDBY] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.UserMCGDBY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserMCGDWX] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.UserMCGDWX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserMCGDWY] = new ParameterInfo(CommandCategory.MCGD_LIUST, ProjectorCommand.UserMCGDWY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            // The TCGD_X1_SEL group has fourteen integers, one X and one Y for each of the seven
            // colour letters R, G, B, C, M, Y and W. Each uses the triple 0, 999, 0 and
            // READ_SETTABLE with SAVE_STATE.
            results[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.TCGD_X1_SEL, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            // The TCGD_X1_CHART group repeats the fourteen display names of the TCGD_X1_SEL group,
            // with command keys ending in 2. A display name such as "TCGD RX" therefore matches
            // two entries, and only the key or the category tells them apart.
            results[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.TCGD_X1_CHART, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);
            // AutoTestPattern is a bool placed in the MCGD category. With the twenty-one HSG
            // integers below, it makes up the entries this method assigns to MCGD, so a category
            // query for MCGD returns it alongside them.
            results[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // The six hue entries use 0, 200, 100, where the third value is the midpoint: (0 +
            // 200) / 2 = 100. The saturation, gain and white-balance entries below use 0, 100, 50,
            // again the midpoint.
            results[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // The six saturation entries differ from the hue entries only in their triple, 0, 100,
            // 50, and their display names. They share the MCGD category and the READ_SETTABLE and
            // SAVE_STATE flags.
            results[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // The gain entries here belong to MCGD. The differently named RedGain, GreenGain and
            // BlueGain commands further down belong to PICMODE_RGAIN_100, so "Red Gain" and "Red
            // gain" are separate commands in separate categories.
            results[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // Only three white-balance entries exist, for red, green and blue, unlike the
            // six-colour sets above them. They keep the 0, 100, 50 triple.
            results[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 100, 50, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // PICMODE_RGAIN_100 holds six integers: a gain and a lift for each of red, green and
            // blue. All use 0, 200, 100, and none carries OBTAIN_STATE.
            results[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.PICMODE_RGAIN_100, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // The PicMode category mixes integer entries using 0, 200, 100 (Brightness, Contrast,
            // Hue, Saturation) with enum and bool entries. None of the four integers, nor
            // LightOffTimer, is built with OBTAIN_STATE. Gamma, Hdr, Freeze, PictureMode,
            // DynamicBlack and SmoothPicture are.
            results[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Hdr] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // This Hue and the Saturation entry below are PicMode commands separate from the
            // per-colour HSG hue and saturation entries in MCGD. Their triples also differ, 0,
            // 200, 100 here against 0, 100, 50 for the HSG saturations.
            results[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "Smooth picture", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.PicMode, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // LaserMode and ConstantBrightness sit in the Laser category, not LampCommon. The
            // projector-aware filters therefore include them whenever the flags match, even though
            // IsQuadLampParameter also names them. That predicate is consulted only for LampCommon
            // entries.
            results[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // LaserPower is the only Laser entry with an integer triple, and its first value is 30
            // rather than 0. The third value equals the second, 100, so it sits at the top of that
            // span.
            results[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Laser Hours is a string built with READ_ONLY alone, so a flags query that requires
            // READ_SETTABLE needs READ_ONLY's bits to cover it before this entry would match.
            results[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(string), "Laser Hours", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Overscan and AspectRatio carry OBTAIN_STATE, while the three digital entries below
            // do not. The digital entries use integer triples symmetric about zero, except
            // DigitalZoom, which runs 0, 100, 0.
            results[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // DigitalPan spans -1280 to 1280 and DigitalScan spans -720 to 720, each with 0 as the
            // third value. DigitalScan is shown as "Digital Shift", so its display name and
            // command name differ.
            results[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // The Picture category holds three VGA integers, each using 0, 200, 100. Tracking and
            // SyncLevel are built with OBTAIN_STATE and VGAPhase is not.
            results[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.Picture, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // Every Warp entry carries READ_SETTABLE, OBTAIN_STATE and SAVE_STATE. WarpCustomMode
            // and ActiveWarp are enums, and the rest are integers whose third value is 0.
            results[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp, typeof(WarpMode1), "Warp mode", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // HKeyStone spans -360 to 360, and PinBarrelKeystoneH further down spans -30 to 30.
            // Both show "H-Keystone". Likewise Rotation and KeyStoneRotation both show "Rotation"
            // with -10 to 10, so the display names alone do not identify these entries.
            results[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -360, 360, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -360, 360, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation", -10, 10, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PinBarrelRotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelRotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The horizontal and vertical pin-barrel entries are the only Warp integers with an
            // uneven span, -150 to 300 around a third value of 0.
            results[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PinBarrelKeystoneH] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelKeystoneH, typeof(int), "H-Keystone", -30, 30, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PinBarrelKeystoneV] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.PinBarrelKeystoneV, typeof(int), "V-keystone", -30, 30, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.KeyStoneRotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.KeyStoneRotation, typeof(int), "Rotation", -10, 10, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The four-corner entries use -192 to 192 for every X coordinate and -120 to 120 for
            // every Y coordinate, with 0 as the third value in each.
            results[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The four arc entries share -150 to 150 with a third value of 0.
            results[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // Each of the six View3D entries is among the twelve commands Is3DParameter accepts.
            // The projector-aware filters therefore drop this whole group when Is3DProjector is
            // false. Format3D, Dominance3D and SyncRef3D are built without OBTAIN_STATE.
            results[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.Format3D, typeof(Format3D4K), "3D format", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            // DLPlink3D is a bool passed the integer triple 0, 1, 0. InstantStartup, LanDHCP,
            // Shutter and Power are bools built the same way, while the other bool entries use the
            // short constructor without integers.
            results[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.View3D, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", 0, 1, 0, ParameterFlags.READ_SETTABLE|ParameterFlags.SAVE_STATE);

            // The ExclZone entries are all built with READ_SETTABLE, OBTAIN_STATE and SAVE_STATE.
            // EdgeBlendStatus and EdgeBlendAlignPattern are bools and the rest are integers.
            results[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Top and bottom use 100 to 500 and left and right use 100 to 800, all with 199 as the
            // third value. These are the only triples in the table whose first value is 100.
            results[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 100, 500, 199, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 100, 500, 199, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 100, 800, 199, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 100, 800, 199, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // The seven BLU and EB colour integers share 0, 32, 0.
            results[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // EdgeBlendBLUAll is given 0, 0, 0, so its first two values are equal and the third
            // matches them both.
            results[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.ExclZone, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 0, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // Sharpness uses 0, 10, 10, so its third value equals the second. It is built without
            // OBTAIN_STATE, while NoiseReductionLevel is built with it.
            results[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.Detail, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // ProjectorExZone blanking is separate from the ExclZone edge-blend blanking above.
            // Its display names differ only in letter case, "Top Blanking" against "Top blanking".
            // Top and bottom use 0 to 360 and left and right use 0 to 534, each with 0 as the
            // third value.
            results[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.ProjectorExZone, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.ProjectorExZone, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.ProjectorExZone, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.ProjectorExZone, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // Most ProjectorSettings entries carry all three flags. CoolingCondition and
            // ScreenSetting are built with only READ_SETTABLE and SAVE_STATE.
            results[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.BlankScreen, typeof(BlankScreen2), "Blank Screen", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // Trigger1 and Trigger2 share the Trigger enum and the same flags. Only the key and
            // display name distinguish them.
            results[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.CoolingCondition] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.HighAltitude, typeof(Altitude2), "High  Altitude", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            // InstantStartup has 1 as its third value where the other bools with triples have 0,
            // so its third value equals the upper one.
            results[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.ProjectorSettings, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", 0, 1, 1, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // None of the five OSD entries is built with OBTAIN_STATE. Each carries READ_SETTABLE
            // and SAVE_STATE only.
            results[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT), "OSD Language", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // RecallMemory and SaveMemory share the MemoryPreset value type. SaveMemory is built
            // with SAVE_STATE alone and no READ_SETTABLE, so a query made of SAVE_STATE by itself
            // matches it and one that requires READ_SETTABLE depends on how the flag bits overlap.
            results[ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.Preset, ProjectorCommand.RecallMemory, typeof(MemoryPreset), "Recall Preset", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SaveMemory] = new ParameterInfo(CommandCategory.Preset, ProjectorCommand.SaveMemory, typeof(MemoryPreset), "Save Preset", ParameterFlags.SAVE_STATE);

            // In the Network group, DHCP and AMX control carry OBTAIN_STATE. The string entries
            // for IP, subnet, gateway, DNS and MAC are built with READ_SETTABLE and SAVE_STATE
            // only.
            results[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.READ_SETTABLE | ParameterFlags.SAVE_STATE);

            // Shutter and Power are bools given the triple 0, 1, 0 and all three flags.
            results[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // Every SystemInfo entry is built with READ_ONLY alone. Most are strings, and
            // TotalHours is the exception, typed as int.
            results[ProjectorCommand.SoftVersion] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.SoftVersion, typeof(string), "S/W version", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.READ_ONLY);
            // This assignment replaces the earlier ModelName entry in the Projector category.
            // ModelName therefore ends up here with the display name "Model name".
            results[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.SystemInfo, ProjectorCommand.TotalHours, typeof(int), "Total Hours", ParameterFlags.READ_ONLY);

            // The System entries are all READ_ONLY. AtmosphereAltitude and AltitudeInfo both show
            // "Altitude" yet differ in value type, string and AltitudeInfo.
            results[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.System, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.System, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.System, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.System, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.System, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.System, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.System, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.READ_ONLY);
            // LaserPowerInfo is in the System category. The dual- and quad-lamp predicates name
            // it, but the projector-aware filters consult them only for LampCommon entries, so
            // this entry passes on its flags alone.
            results[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.System, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.READ_ONLY);

            // The thirteen Temperature entries are READ_ONLY integers covering temperatures, pump
            // speed and fan speeds. No integer triple is given for any of them.
            results[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.RadiatorInTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DmdTemperature, typeof(int), "DMD Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.FanSpeedInfo] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeedInfo, typeof(int), "Fan Speed Info", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.FanSpeed1_3] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed1_3, typeof(int), "Fan Speed 1-3", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.FanSpeed4_6] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed4_6, typeof(int), "Fan Speed 4-6", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.FanSpeed7_9] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed7_9, typeof(int), "Fan Speed 7-9", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.FanSpeed10_12] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed10_12, typeof(int), "Fan Speed 10-12", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.FanSpeed13_15] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed13_15, typeof(int), "Fan Speed 13-15", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.FanSpeed16_18] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed16_18, typeof(int), "Fan Speed 16-18", ParameterFlags.READ_ONLY);

            // ErrorStatus is enum-typed and ErrorCode is a string. Both are READ_ONLY.
            results[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.READ_ONLY);
            results[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.READ_ONLY);

            // IREnable is a bool and IRCode is an integer using 0, 99, 0. Both carry all three of
            // READ_SETTABLE, OBTAIN_STATE and SAVE_STATE.
            results[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // The three PIP entries are a bool, an input enum and a position enum, all with the
            // full READ_SETTABLE, OBTAIN_STATE and SAVE_STATE set.
            results[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP_PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP_PIP, ProjectorCommand.PipInput, typeof(PipInputEV1), "PIP Input", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP_PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // The schedule day and time entries are plain strings, so this table sets no format or
            // range for them. Only the three bools before them are typed otherwise.
            results[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // Date and Time are strings. TimeZone is an integer using -11, 12, 0, an uneven span
            // of twenty-four whole values around zero.
            results[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.ClockInfo, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.ClockInfo, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);
            results[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.ClockInfo, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.READ_SETTABLE | ParameterFlags.OBTAIN_STATE | ParameterFlags.SAVE_STATE);

            // The caller receives the only reference to this dictionary. Through the Parameters
            // getter it becomes the shared table.
            return results;
        }

        /// <summary>
        /// Compares each entry's Category with the argument by equality and collects the matching
        /// keys. Each call returns a new list, which is empty when no entry has that category.
        /// Replacing the cached table through Parameters changes what later calls return.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> results = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                if (item.Value.Category == category)
                {
                    results.Add(item.Key);
                }
            }
            return results;
        }

        /// <summary>
        /// Keeps an entry when its Flags contain every bit of the argument: (Flags &amp; flags) ==
        /// flags. For example, Input, built with READ_SETTABLE, OBTAIN_STATE and SAVE_STATE,
        /// matches a query of READ_SETTABLE plus OBTAIN_STATE, because the AND leaves both
        /// requested bits. If flags has no bits set, the AND is zero for every entry, so the whole
        /// table is returned.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> results = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                if ((item.Value.Flags & flags) == flags)
                {
                    results.Add(item.Key);
                }
            }
            return results;
        }

        /// <summary>
        /// Applies the same all-bits flag test as the flags-only overload, then two projector
        /// checks. GetParameterInfo(Projector, ParameterFlags) repeats this logic but returns
        /// values, so a change to the rules here has to be made there too for the two to agree. The
        /// projector is read only after an entry passes the flag test.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> results = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                ProjectorCommand parameter = item.Key;
                if ((item.Value.Flags & flags) == flags)
                {
                    // The && short-circuits, so Is3DParameter runs only for projectors that are
                    // not 3D capable. For a 3D projector every 3D command that passes the flags is
                    // kept.
                    if (!projector.Is3DProjector && ProjectorParameters.Is3DParameter(parameter))
                    {
                        continue;
                    }
                    // Only entries whose category is LampCommon go through the lamp-count
                    // predicates. Entries in any other category are added as soon as they pass the
                    // flag and 3D checks.
                    if (item.Value.Category == CommandCategory.LampCommon)
                    {
                        // The lamp count picks exactly one predicate: 1 uses the single-lamp set,
                        // 2 the dual set and 4 the quad set. Any other count, such as 0 or 3,
                        // matches no branch, so every LampCommon entry is dropped.
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            results.Add(item.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
							results.Add(item.Key);
						else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
							results.Add(item.Key);
                    }
                    else
                        results.Add(item.Key);
                }
            }
            return results;
        }

        /// <summary>
        /// Runs the same flag, 3D and lamp-count filtering as GetParameters(Projector,
        /// ParameterFlags), but collects the ParameterInfo values instead of the keys. The two
        /// methods return the same entries, so keys and values can be paired by position.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> results = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                ProjectorCommand parameter = item.Key;
                if ((item.Value.Flags & flags) == flags)
                {
                    if (!projector.Is3DProjector && ProjectorParameters.Is3DParameter(parameter))
                    {
                        continue;
                    }
                    if (item.Value.Category == CommandCategory.LampCommon)
                    {
                        // The same lamp-count chain as in the key-returning overload, so a
                        // projector with 3 lamps, for example, gets no LampCommon entries here
                        // either.
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            results.Add(item.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            results.Add(item.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            results.Add(item.Value);
                    }
                    else
                        results.Add(item.Value);
                }
            }
            return results;
        }

        /// <summary>
        /// Category equality filter like GetParameters(CommandCategory), but returns the
        /// ParameterInfo records as an array. With no match, the array is empty, not null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> results = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                if (item.Value.Category == category)
                {
                    results.Add(item.Value);
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// Accepts twelve commands. The six of them that have entries in this table are exactly the
        /// View3D group. The projector-aware filters call it to hide these commands from projectors
        /// whose Is3DProjector is false. Any other command returns false.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Mode24p3D:
                case ProjectorCommand.SyncInPolarity3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.SyncOutEnabled3D:
                case ProjectorCommand.SyncRefStatus3D:
                case ProjectorCommand.DLPlink3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncRef3D:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts four commands and is used only for LampCommon entries when the lamp count is 1.
        /// Every command it accepts is also accepted by IsDualLampParameter and
        /// IsQuadLampParameter.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.ConstantBrightnessState:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts eight commands, covering all four single-lamp ones, and is used only for
        /// LampCommon entries when the lamp count is 2.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.ConstantBrightnessState:
                case ProjectorCommand.LaserPowerInfo:
                    return true;
            }
            return false;
        }

		/// <summary>
		/// Accepts fourteen commands, covering all eight dual-lamp ones, and is used only for
		/// LampCommon entries when the lamp count is 4. LaserMode, LaserHours and
		/// ConstantBrightness appear here, but their table entries are in the Laser category, so
		/// this predicate does not decide whether they are returned.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Lamp3Status:
				case ProjectorCommand.Lamp4Status:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp3Hours:
				case ProjectorCommand.LaserMode:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp4Hours:
				case ProjectorCommand.LaserHours:
				case ProjectorCommand.ConstantBrightnessState:
				case ProjectorCommand.LaserPowerInfo:
				case ProjectorCommand.ConstantBrightness:
				case ProjectorCommand.ConstantBrightnessTarget:
					return true;
			}
			return false;
		}
		#endregion
	}
}
