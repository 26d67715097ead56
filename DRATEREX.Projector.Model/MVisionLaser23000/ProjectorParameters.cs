/*
 * Builds one static lookup table that maps each supported projector command to a ParameterInfo.
 * Each entry holds a category, a value type, a display label and a flag set, and many entries also
 * carry numbers. The table is created lazily the first time Parameters is read, and the same
 * dictionary is reused by every later caller. The three query methods each walk that dictionary.
 * Two of them filter by category and return either the command keys or the ParameterInfo values.
 * The third filters by flag set and keeps entries whose flags contain every requested bit. No call
 * order is needed, because every query reads Parameters and so builds the table on demand.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser23000
{
    /// <summary>
    /// Has no instance members, so all state is static and every caller in the process shares one
    /// parameter table and one set of ParameterInfo entries.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing store for Parameters. It stays null until that property is first read, and no
        /// shown code sets it back to null, so afterwards it keeps pointing at the same dictionary.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        /// <summary>
        /// Hands out the dictionary itself rather than a copy. Anything a caller adds, removes or
        /// replaces through this reference is seen by every later lookup and by the three query
        /// methods below, since they all enumerate it.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // This null test is what makes the build lazy: creating the entries costs
                // something only on the first access, and every later access goes straight to the
                // return.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }

        /// <summary>
        /// Creates a new dictionary and fills it with one entry per command. Entries are set
        /// through the indexer, so assigning the same command twice keeps only the later
        /// ParameterInfo, with no error; Dictionary.Add would throw on that duplicate instead. A
        /// command that gets no line here has no entry, and indexing Parameters with it throws
        /// KeyNotFoundException.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // No comparer is passed, so keys use the enum's default equality, and two enum members
            // collide only if they share the same underlying value.
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

            // The three flag sets are nested. Control includes Read, and Stored includes
            // both Read and Control. Any query for Read or Control therefore also
            // returns the Stored entries.
            const ParameterFlags Info = ParameterFlags.Read;
            // Control entries can be read and changed but do not carry the Saveable flag. Stored
            // entries carry all three flags.
            const ParameterFlags Control = ParameterFlags.Read | ParameterFlags.Control;
            const ParameterFlags Stored = ParameterFlags.Read | ParameterFlags.Control | ParameterFlags.Saveable;

            // Unlike every other entry, this one passes only the command. Its category, type,
            // label and flags are therefore whatever that one-argument constructor sets, and
            // whether it appears in a category or flag query depends on those values.
            table[ProjectorCommand.Unknown]                 = new ParameterInfo(ProjectorCommand.Unknown);
            // Discovery is filed under CommandCategory.Unknown with the read-only Info set.
            // GetParameters(CommandCategory.Unknown) therefore returns it, while a flag query that
            // asks for Control or Saveable skips it.
            table[ProjectorCommand.Discovery]            = new ParameterInfo(CommandCategory.Unknown, ProjectorCommand.Discovery, typeof(string), "Discovery", Info);

            // Input and TestPattern make up the INPUT category. Both are Stored and typed by their
            // own value types rather than int, so neither passes any numbers to the constructor.
            table[ProjectorCommand.Input]               = new ParameterInfo(CommandCategory.INPUT, ProjectorCommand.Input, typeof(InputMV), "Input source", Stored);
            table[ProjectorCommand.TestPattern]          = new ParameterInfo(CommandCategory.INPUT, ProjectorCommand.TestPattern, typeof(TestPattern3), "Test pattern", Stored);

            // LensLock is the only entry that passes exactly two numbers after the label, 0 and 1.
            // Every other entry with numbers passes three, so this line uses a shorter argument
            // list than the rest.
            table[ProjectorCommand.LensLock]                = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", 0, 1, Stored);
            table[ProjectorCommand.LensType]                = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeMV), "Lens Type", Stored);

            // ColorSpace is Stored, while ColorMode and ColorTemp below are only Control. A
            // Saveable query therefore picks up ColorSpace but neither of the other two.
            table[ProjectorCommand.ColorSpace]              = new ParameterInfo(CommandCategory.COLOR, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", Stored);
            table[ProjectorCommand.ColorMode]               = new ParameterInfo(CommandCategory.COLOR, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", Control);
            table[ProjectorCommand.ColorTemp]               = new ParameterInfo(CommandCategory.COLOR, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", Control);
            // ColorMax is filed under COLOR_MAX, a different enum member from COLOR. A COLOR
            // category query therefore returns three entries, ColorSpace, ColorMode and ColorTemp,
            // not four.
            table[ProjectorCommand.ColorMax]                = new ParameterInfo(CommandCategory.COLOR_MAX, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", Control);

            // The eight ColorMaxMCGD entries are all ints passing 0, 999, 0 with only the Control
            // set. They can be read and changed, but a Saveable query leaves them out.
            table[ProjectorCommand.McgdRedX]                  = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedX, typeof(int), "MCGD RX", 0, 999, 0, Control);
            table[ProjectorCommand.McgdRedY]                  = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedY, typeof(int), "MCGD RY", 0, 999, 0, Control);
            table[ProjectorCommand.McgdGreenX]                  = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenX, typeof(int), "MCGD GX", 0, 999, 0, Control);
            table[ProjectorCommand.McgdGreenY]                  = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenY, typeof(int), "MCGD GY", 0, 999, 0, Control);
            table[ProjectorCommand.McgdBlueX]                  = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueX, typeof(int), "MCGD BX", 0, 999, 0, Control);
            table[ProjectorCommand.McgdBlueY]                  = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueY, typeof(int), "MCGD BY", 0, 999, 0, Control);
            table[ProjectorCommand.McgdWhiteX]                  = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteX, typeof(int), "MCGD WX", 0, 999, 0, Control);
            table[ProjectorCommand.McgdWhiteY]                  = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteY, typeof(int), "MCGD WY", 0, 999, 0, Control);

            // The fourteen TCGD1 entries and the fourteen TCGD2 entries below carry identical
            // labels, such as TCGD RX. Only the category and the command tell them apart, so no
            // code should treat the label as a unique key.
            table[ProjectorCommand.TCGD1RedX]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedX, typeof(int), "TCGD RX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1RedY]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedY, typeof(int), "TCGD RY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1GreenX]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenX, typeof(int), "TCGD GX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1GreenY]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenY, typeof(int), "TCGD GY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1BlueX]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueX, typeof(int), "TCGD BX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1BlueY]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueY, typeof(int), "TCGD BY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1CyanX]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanX, typeof(int), "TCGD CX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1CyanY]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanY, typeof(int), "TCGD CY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1MagentaX]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaX, typeof(int), "TCGD MX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1MagentaY]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaY, typeof(int), "TCGD MY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1YellowX]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowX, typeof(int), "TCGD YX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1YellowY]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowY, typeof(int), "TCGD YY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1WhiteX]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteX, typeof(int), "TCGD WX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD1WhiteY]                = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteY, typeof(int), "TCGD WY", 0, 999, 0, Control);

            // Same labels, numbers and flags as the TCGD1 block, but filed under ColorMaxTCGD2. A
            // category query for either block returns only its own fourteen commands.
            table[ProjectorCommand.TCGD2RedX]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedX, typeof(int), "TCGD RX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2RedY]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedY, typeof(int), "TCGD RY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2GreenX]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenX, typeof(int), "TCGD GX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2GreenY]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenY, typeof(int), "TCGD GY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2BlueX]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueX, typeof(int), "TCGD BX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2BlueY]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueY, typeof(int), "TCGD BY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2CyanX]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanX, typeof(int), "TCGD CX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2CyanY]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanY, typeof(int), "TCGD CY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2MagentaX]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaX, typeof(int), "TCGD MX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2MagentaY]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaY, typeof(int), "TCGD MY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2YellowX]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowX, typeof(int), "TCGD YX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2YellowY]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowY, typeof(int), "TCGD YY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2WhiteX]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteX, typeof(int), "TCGD WX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGD2WhiteY]               = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteY, typeof(int), "TCGD WY", 0, 999, 0, Control);

            // ManualColorMatching holds twenty-two entries: this bool plus twenty-one int
            // settings. AutoTestPattern passes 0, 1, 0 even though its type is bool. Every bool
            // entry in the table that passes numbers starts with 0 and 1.
            table[ProjectorCommand.AutoTestPattern]         = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, Control);
            // Every int entry in this category passes 0, 200, 100, so the third number sits
            // exactly halfway between the first two: (0 + 200) / 2 = 100. All of them use only the
            // Control set.
            table[ProjectorCommand.HSGHueRed]                  = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, Control);
            table[ProjectorCommand.HSGHueGreen]                = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, Control);
            table[ProjectorCommand.HSGHueBlue]                 = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, Control);
            table[ProjectorCommand.HSGHueCyan]                 = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, Control);
            table[ProjectorCommand.HSGHueMagenta]              = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, Control);
            table[ProjectorCommand.HSGHueYellow]               = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, Control);
            table[ProjectorCommand.HSGSaturationRed]           = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.HSGSaturationGreen]         = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.HSGSaturationBlue]          = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.HSGSaturationCyan]          = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.HSGSaturationMagenta]       = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.HSGSaturationYellow]        = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.HSGGainRed]                 = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, Control);
            table[ProjectorCommand.HSGGainGreen]               = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, Control);
            table[ProjectorCommand.HSGGainBlue]                = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, Control);
            table[ProjectorCommand.HSGGainCyan]                = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, Control);
            table[ProjectorCommand.HSGGainMagenta]             = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, Control);
            table[ProjectorCommand.HSGGainYellow]              = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, Control);
            table[ProjectorCommand.HSGWhiteBalanceRed]         = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, Control);
            table[ProjectorCommand.HSGWhiteBalanceGreen]       = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, Control);
            table[ProjectorCommand.HSGWhiteBalanceBlue]        = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, Control);

            // The six gains and lifts share the 0, 200, 100 pattern of the manual colour entries
            // but are filed under ColorLiftsAndGains. All six are Control only, so a Saveable
            // query skips them.
            table[ProjectorCommand.RedGain]          = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, Control);
            table[ProjectorCommand.GreenGain]        = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, Control);
            table[ProjectorCommand.BlueGain]         = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, Control);
            table[ProjectorCommand.RedLift]          = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, Control);
            table[ProjectorCommand.GreenLift]        = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, Control);
            table[ProjectorCommand.BlueLift]         = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, Control);

            // IMAGE mixes flag sets across nine entries. Brightness, Contrast, Hue, Saturation and
            // LightOffTimer are Control, while Gamma, Freeze, PictureMode and DynamicBlack are
            // Stored. A Saveable query therefore returns four of the nine.
            table[ProjectorCommand.Brightness]         = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, Control);
            table[ProjectorCommand.Contrast]           = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, Control);
            table[ProjectorCommand.Gamma]              = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", Stored);
            table[ProjectorCommand.Hue]                = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, Control);
            table[ProjectorCommand.Saturation]         = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, Control);
            // Freeze is a bool built without numbers, unlike bool entries such as Power further
            // down that pass 0, 1, 0. Both forms appear in this table, so code reading the numbers
            // of a bool entry cannot assume they were given.
            table[ProjectorCommand.Freeze]             = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.Freeze, typeof(bool), "Freeze", Stored);
            table[ProjectorCommand.PictureMode]            = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", Stored);
            table[ProjectorCommand.DynamicBlack]       = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", Stored);
            // LightOffTimer has its own value type and only the Control set, although its
            // neighbours PictureMode and DynamicBlack are Stored.
            table[ProjectorCommand.LightOffTimer]      = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", Control);

            // LaserMode, LaserPower and ConstantBrightness are Stored, while LaserHours is Info
            // only. Only the first three of these four come back from a Control query.
            table[ProjectorCommand.LaserMode]               = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", Stored);
            // LaserPower is one of three int entries whose first number is above zero; the other
            // two are WarpHFilter and WarpVFilter. Here the numbers run from 30 to 100, and the
            // third number equals the upper one, 100.
            table[ProjectorCommand.LaserPower]              = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, Stored);
            // An int passed with no numbers at all. Every int entry built without numbers in this
            // table is Info, while every changeable int carries three numbers.
            table[ProjectorCommand.LaserHours]              = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", Info);
            table[ProjectorCommand.ConstantBrightness]      = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", Stored);

            // Geometry holds seven entries. Overscan and AspectRatio are Stored, each with its own
            // type, and the five digital zoom ints that follow are only Control.
            table[ProjectorCommand.Overscan]     = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", Stored);
            table[ProjectorCommand.AspectRatio]             = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", Stored);
            table[ProjectorCommand.DigitalZoom]             = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, Control);
            // Pan and shift run symmetrically around zero, from -320 to 320 and from -200 to 200,
            // each with 0 as its third number.
            table[ProjectorCommand.DigitalZoomPan]              = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomPan, typeof(int), "Digital Pan", -320, 320, 0, Control);
            table[ProjectorCommand.DigitalZoomScan]            = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomScan, typeof(int), "Digital Shift", -200, 200, 0, Control);
            // The bounds entries run from -1000 to 1000, and their third numbers, 320 and 200,
            // match the upper numbers of DigitalZoomPan and DigitalZoomScan. Nothing in this file
            // links the two pairs, so changing one side leaves the other as it was.
            table[ProjectorCommand.DigitalPanBounds]        = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, Control);
            table[ProjectorCommand.DigitalScanBounds]      = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, Control);

            // The four Edid entries share the EdidMode type and the Stored set. They differ only
            // in command and label.
            table[ProjectorCommand.EdidModeHdmi]                = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi, typeof(EdidMode), "Edid Mode HDMI", Stored);
            table[ProjectorCommand.EdidModeHdmi2]               = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi2, typeof(EdidMode), "Edid Mode HDMI2", Stored);
            table[ProjectorCommand.EdidModeDp]               = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeDp, typeof(EdidMode), "Edid Mode DRATEREX", Stored);
            table[ProjectorCommand.EdidModeHdbt]               = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdbt, typeof(EdidMode), "Edid Mode HDBT", Stored);

            // VGATracking and VGASyncLevel are Stored, but VGAPhase is only Control, even though
            // all three pass 0, 200, 100.
            table[ProjectorCommand.VGATracking]                = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, Stored);
            table[ProjectorCommand.VGASyncLevel]               = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, Stored);
            table[ProjectorCommand.VGAPhase]                   = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, Control);

            // WARP holds twenty-one entries, all Stored, so a Saveable query returns every one of
            // them. WarpCustomMode is not among them: it is filed under SETUP further down.
            table[ProjectorCommand.ActiveWarp]                = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", Stored);
            // The keystone ranges differ between axes: -600 to 600 horizontally and -400 to 400
            // vertically, both with 0 as the third number.
            table[ProjectorCommand.HorzKeystone]           = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.HorzKeystone, typeof(int), "H-Keystone", -600, 600, 0, Stored);
            table[ProjectorCommand.VertKeystone]           = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.VertKeystone, typeof(int), "V-Keystone", -400, 400, 0, Stored);
            table[ProjectorCommand.Rotation]            = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, Stored);
            // The pin barrel entries run from -150 to 300. Unlike keystone, rotation, corner and
            // arc entries, this range is not centred on zero.
            table[ProjectorCommand.HorzPinBarrel]          = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.HorzPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, Stored);
            table[ProjectorCommand.VertPinBarrel]          = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.VertPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, Stored);
            // The eight corner entries pair an X of -192 to 192 with a Y of -120 to 120. All four
            // corners use the same numbers.
            table[ProjectorCommand.Corner4ULX]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, Stored);
            table[ProjectorCommand.Corner4ULY]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, Stored);
            table[ProjectorCommand.Corner4URX]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, Stored);
            table[ProjectorCommand.Corner4URY]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, Stored);
            table[ProjectorCommand.Corner4LLX]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, Stored);
            table[ProjectorCommand.Corner4LLY]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, Stored);
            table[ProjectorCommand.Corner4LRX]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, Stored);
            table[ProjectorCommand.Corner4LRY]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, Stored);
            // The four arc entries all run from -150 to 150 with 0 as the third number.
            table[ProjectorCommand.ArcTop]                  = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, Stored);
            table[ProjectorCommand.ArcBottom]                  = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, Stored);
            table[ProjectorCommand.ArcLeft]                 = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, Stored);
            table[ProjectorCommand.ArcRight]                = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, Stored);
            // WarpFilter is typed by its own WarpFilter type. WarpHFilter and WarpVFilter below
            // are ints whose first and third numbers are both 1 and whose upper number is 10.
            table[ProjectorCommand.WarpFilter]              = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpFilter, typeof(WarpFilter), "Warp Filter", Stored);
            table[ProjectorCommand.WarpHFilter]         = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpHFilter, typeof(int), "Warp Horiz Filter", 1, 10, 1, Stored);
            table[ProjectorCommand.WarpVFilter]          = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpVFilter, typeof(int), "Warp Vert Filter", 1, 10, 1, Stored);

            // Settings3D mixes flag sets. Format3D, Dominance3D, SyncRef3D and DLPlink3D are
            // Control, while DarkTime3D and SynchOffset3D are Stored.
            table[ProjectorCommand.Format3D]                  = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", Control);
            table[ProjectorCommand.DarkTime3D]                = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", Stored);
            table[ProjectorCommand.Dominance3D]           = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", Control);
            table[ProjectorCommand.SynchOffset3D]            = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, Stored);
            table[ProjectorCommand.SyncRef3D]           = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", Control);
            // DLPlink3D is a bool passing 0, 1, 0 with only Control, while the other bools with
            // numbers in this table are Stored.
            table[ProjectorCommand.DLPlink3D]           = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", 0, 1, 0, Control);

            // EdgeBlend holds eighteen entries, all Stored. The two bools at the start pass no
            // numbers, and the remaining sixteen are ints.
            table[ProjectorCommand.EdgeBlendStatus]               = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", Stored);
            table[ProjectorCommand.EdgeBlendAlignPattern]               = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", Stored);
            // The four blanking widths in this block all run from 0 to 500.
            table[ProjectorCommand.EdgeBlendTop]                   = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, Stored);
            table[ProjectorCommand.EdgeBlendBottom]                = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, Stored);
            table[ProjectorCommand.EdgeBlendLeft]                  = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, Stored);
            table[ProjectorCommand.EdgeBlendRight]                 = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, Stored);
            // The BLU side entries run from 0 to 32. The four colour entries after them run from 0
            // to 255.
            table[ProjectorCommand.EdgeBlendBLUTop]                = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, Stored);
            table[ProjectorCommand.EdgeBlendBLUBottom]             = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, Stored);
            table[ProjectorCommand.EdgeBlendBLULeft]               = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, Stored);
            table[ProjectorCommand.EdgeBlendBLURight]              = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, Stored);
            table[ProjectorCommand.EdgeBlendBLURed]                   = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, Stored);
            table[ProjectorCommand.EdgeBlendBLUGreen]                 = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, Stored);
            table[ProjectorCommand.EdgeBlendBLUBlue]                  = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, Stored);
            table[ProjectorCommand.EdgeBlendBLUAll]                   = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, Stored);
            // The Start entries reuse the labels of EdgeBlendTop, EdgeBlendBottom, EdgeBlendLeft
            // and EdgeBlendRight, so a list built from labels would show each side twice. Their
            // upper numbers also differ: 390 for top and bottom, 710 for left and right.
            table[ProjectorCommand.EdgeBlendTopStart]                 = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendTopStart, typeof(int), "Top blanking", 0, 390, 0, Stored);
            table[ProjectorCommand.EdgeBlendBottomStart]                 = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBottomStart, typeof(int), "Bottom blanking", 0, 390, 0, Stored);
            table[ProjectorCommand.EdgeBlendLeftStart]                 = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendLeftStart, typeof(int), "Left blanking", 0, 710, 0, Stored);
            table[ProjectorCommand.EdgeBlendRightStart]                 = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendRightStart, typeof(int), "Right blanking", 0, 710, 0, Stored);

            // Sharpness is Control only and passes 0, 15, 10, while NoiseReduction in the same
            // category is Stored and runs from 0 to 3.
            table[ProjectorCommand.Sharpness]               = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, Control);
            table[ProjectorCommand.NoiseReduction]          = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, Stored);

            // Blanking is a separate category from the edge blend entries above. Its labels differ
            // from theirs only in letter case, such as Top Blanking against Top blanking. Top and
            // bottom run from 0 to 360, left and right from 0 to 534, and all four are Stored.
            table[ProjectorCommand.BlankingTop]              = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, Stored);
            table[ProjectorCommand.BlankingBottom]              = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, Stored);
            table[ProjectorCommand.BlankingLeft]              = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, Stored);
            table[ProjectorCommand.BlankingRight]              = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, Stored);

            // SETUP holds thirteen entries. Every one is Stored except ScreenSetting, which is
            // Control only.
            table[ProjectorCommand.Orientation]             = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", Stored);
            table[ProjectorCommand.StartupLogo]             = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", Stored);
            table[ProjectorCommand.BlankScreen]                 = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", Stored);
            // Trigger1 and Trigger2 share the Trigger type and differ only in command and label.
            table[ProjectorCommand.Trigger1]                = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", Stored);
            table[ProjectorCommand.Trigger2]                = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", Stored);
            // AutoSource is a bool that passes 0, 1, 0 and is Stored.
            table[ProjectorCommand.AutoSource]              = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, Stored);
            table[ProjectorCommand.ScreenSetting]              = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", Control);
            table[ProjectorCommand.HighAltitude]        = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.HighAltitude, typeof(Altitude), "High Altitude", Stored);
            table[ProjectorCommand.StandbyMode]           = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.StandbyMode, typeof(StandbyModeMV), "Standby mode", Stored);
            table[ProjectorCommand.Latency]                 = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", Stored);
            // WarpCustomMode is filed under SETUP, so a WARP category query does not return it,
            // despite its name.
            table[ProjectorCommand.WarpCustomMode]        = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", Stored);
            table[ProjectorCommand.PicMuteConfig]         = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", Stored);
            table[ProjectorCommand.NoSignalLightOff]    = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff), "No Signal light off", Stored);

            // ShutterActive is filed under Shutter, while the Shutter command further down is
            // filed under POWER. They are separate entries in separate categories.
            table[ProjectorCommand.ShutterActive]           = new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.ShutterActive, typeof(bool), "ShutterActive", Stored);

            // All six OSD entries are Control only, so none of them is returned by a Saveable
            // query.
            table[ProjectorCommand.OSDLanguage]                = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", Control);
            table[ProjectorCommand.OSDMenuPos]            = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", Control);
            table[ProjectorCommand.OSDTransparency]         = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", Control);
            table[ProjectorCommand.OSDTimer]             = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", Control);
            table[ProjectorCommand.OSDRotation]             = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", Control);
            table[ProjectorCommand.OSDMessageBox]           = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", Control);

            // RecallPreset uses the Control set, which includes Read. SavePreset on the next line
            // passes ParameterFlags.Control alone.
            table[ProjectorCommand.RecallPreset]                  = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", Control);
            // SavePreset is the only entry here built without the Read bit, apart from whatever
            // the Unknown entry carries. Under the test in GetParameters(ParameterFlags), a query
            // for Control matches it because Control & Control == Control. A query for Read |
            // Control does not, because the masked result lacks Read, and a Read query likewise
            // skips it.
            table[ProjectorCommand.SavePreset]                    = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.Control);

            // COMMUNICATION mixes sets. LanMode, LanDHCP and LanAmxControl are Stored, while every
            // string entry here, from LanIP to LanMac, is Control only.
            table[ProjectorCommand.LanMode]                 = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.LanMode, typeof(NetworkMode), "Net Mode", Stored);
            table[ProjectorCommand.LanDHCP]                    = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", Stored);
            table[ProjectorCommand.LanIP]                      = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.LanIP, typeof(string), "Net IP", Control);
            table[ProjectorCommand.LanSubnet]              = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", Control);
            table[ProjectorCommand.LanGateway]          = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", Control);
            table[ProjectorCommand.LanDNS]              = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.LanDNS, typeof(string), "Net DNS", Control);
            table[ProjectorCommand.LanAmxControl]          = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", Stored);
            table[ProjectorCommand.LanMac]                     = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.LanMac, typeof(string), "Net MAC", Control);

            // Shutter and Power are filed under POWER in capitals, a different enum member from
            // the Power category used for the auto power and schedule entries below. A category
            // query for one never returns the other's entries.
            table[ProjectorCommand.Shutter]            = new ParameterInfo(CommandCategory.POWER, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, Stored);

            table[ProjectorCommand.Power]             = new ParameterInfo(CommandCategory.POWER, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, Stored);

            // Info holds nine entries. Every one is a string with the read-only Info set.
            table[ProjectorCommand.Version]                 = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Version, typeof(string), "S/W version", Info);
            table[ProjectorCommand.SerialNumber]            = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SerialNumber, typeof(string), "Serial number", Info);
            table[ProjectorCommand.ModelName]                    = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ModelName, typeof(string), "Model name", Info);
            table[ProjectorCommand.ActiveSource]                  = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ActiveSource, typeof(string), "Active Source", Info);
            table[ProjectorCommand.Signal]            = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Signal, typeof(string), "Signal", Info);
            table[ProjectorCommand.HRefresh]                = new ParameterInfo(CommandCategory.Info, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", Info);
            table[ProjectorCommand.VRefresh]                = new ParameterInfo(CommandCategory.Info, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", Info);
            table[ProjectorCommand.PixelClock]              = new ParameterInfo(CommandCategory.Info, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", Info);
            table[ProjectorCommand.TotalHours]          = new ParameterInfo(CommandCategory.Info, ProjectorCommand.TotalHours, typeof(string), "Total Hours", Info);

            // SystemInformation holds eight read-only entries that mix string, int and dedicated
            // enum-like types.
            table[ProjectorCommand.ACVoltage]             = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", Info);
            table[ProjectorCommand.AtmosphereAltitude]      = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmosphereAltitude, typeof(string), "Atmosphere Altitude", Info);
            table[ProjectorCommand.AtmospherePressure]      = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmospherePressure, typeof(string), "Atmosphere Pressure", Info);
            table[ProjectorCommand.TiltDegree]              = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", Info);
            table[ProjectorCommand.PortraitDegree]          = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", Info);
            table[ProjectorCommand.Tilt]             = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", Info);
            table[ProjectorCommand.AltitudeInfo]         = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfoMV), "Altitude Info", Info);
            table[ProjectorCommand.LaserPowerInfo]          = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power Info", Info);

            // ThermalInformation holds sixteen entries, all Info. The temperatures and pump speeds
            // in this first group are ints, while the fan speed groups and the last three
            // temperature entries are strings.
            table[ProjectorCommand.PowerInTemperature]             = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", Info);
            table[ProjectorCommand.RadiatorInTemperature]          = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", Info);
            table[ProjectorCommand.DMDTemp]                 = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", Info);
            table[ProjectorCommand.LaserBank1Temperature]          = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", Info);
            table[ProjectorCommand.LaserBank2Temperature]          = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", Info);
            table[ProjectorCommand.WaterPumpSpeed]          = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", Info);
            table[ProjectorCommand.WaterPumpSpeed2]         = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", Info);
            // The fan speed entries are typed as string rather than int like the pump speeds
            // above, so code reading them must not assume a number.
            table[ProjectorCommand.FanSpeed1_4]             = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed1_4, typeof(string), "Fan Speed 1-4", Info);
            table[ProjectorCommand.FanSpeed5_8]             = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed5_8, typeof(string), "Fan Speed 5-8", Info);
            table[ProjectorCommand.FanSpeed9_12]            = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed9_12, typeof(string), "Fan Speed 9-12", Info);
            table[ProjectorCommand.FanSpeed13_16]           = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed13_16, typeof(string), "Fan Speed 13-16", Info);
            table[ProjectorCommand.FanSpeed17_20]           = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed17_20, typeof(string), "Fan Speed 17-20", Info);
            table[ProjectorCommand.FanSpeed21_24]           = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed21_24, typeof(string), "Fan Speed 21-24", Info);
            table[ProjectorCommand.DmdTemperatureHot]              = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DmdTemperatureHot, typeof(string), "DMD Temp Hot", Info);
            table[ProjectorCommand.PWNbr1Temperature]              = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PWNbr1Temperature, typeof(string), "PW Nbr 1 Temp", Info);
            table[ProjectorCommand.PWNbr2Temperature]              = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PWNbr2Temperature, typeof(string), "PW Nbr 2 Temp", Info);

            // ErrorStatus has its own value type and ErrorCode is a string. Both are read-only.
            table[ProjectorCommand.ErrorStatus]      = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", Info);
            table[ProjectorCommand.ErrorCode]       = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorCode, typeof(string), "Error Code", Info);

            // IREnable passes 0, 1, 1. It is the only bool entry whose third number is 1 instead
            // of 0. IRCode below runs from 0 to 99.
            table[ProjectorCommand.IREnable]             = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, Stored);
            table[ProjectorCommand.IRCode]               = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, Stored);

            // The three PIP entries are all Stored. PipMode is a bool without numbers, and the
            // other two use their own types.
            table[ProjectorCommand.PipMode]                 = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", Stored);
            table[ProjectorCommand.PipInput]              = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInputMV), "PIP Input", Stored);
            table[ProjectorCommand.PipPosition]             = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", Stored);

            // The Power category holds eleven Stored entries: three bools passing 0, 1, 0,
            // followed by eight schedule strings.
            table[ProjectorCommand.AutoPowerOff]               = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, Stored);
            table[ProjectorCommand.AutoPowerOn]                 = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, Stored);
            table[ProjectorCommand.SchedulePower]           = new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, Stored);
            // The schedule day and time values are strings with no numbers passed, so this table
            // gives them no range.
            table[ProjectorCommand.Schedule1OnDay]          = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", Stored);
            table[ProjectorCommand.Schedule1OnTime]         = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", Stored);
            table[ProjectorCommand.Schedule1OffDay]         = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", Stored);
            table[ProjectorCommand.Schedule1OffTime]        = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", Stored);
            table[ProjectorCommand.Schedule2OnDay]          = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", Stored);
            table[ProjectorCommand.Schedule2OnTime]         = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", Stored);
            table[ProjectorCommand.Schedule2OffDay]         = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", Stored);
            table[ProjectorCommand.Schedule2OffTime]        = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", Stored);
            // ClockAdjust holds three Stored entries: the date and time as strings, and the time
            // zone as an int.
            table[ProjectorCommand.ClockDate]                 = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.ClockDate, typeof(string), "Date", Stored);
            table[ProjectorCommand.ClockTime]                 = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.ClockTime, typeof(string), "Time", Stored);
            // TimeZone spans -11 to 12, which is 12 - (-11) + 1 = 24 values, with 0 as the third
            // number.
            table[ProjectorCommand.TimeZone]             = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, Stored);

            // Returns the freshly built table. The Parameters getter is what keeps it for reuse.
            return table;
        }

        /// <summary>
        /// Scans the whole table on every call and compares each entry's Category with ==, so the
        /// cost grows with the table size. Returns a new list each time, empty rather than null
        /// when nothing matches. For example, CommandCategory.POWER gives Shutter and Power, while
        /// CommandCategory.Power gives the auto power and schedule entries.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // Reading Parameters here builds the table on first use. Keys come out in the
            // Dictionary's enumeration order, which the Dictionary type does not document as
            // insertion order.
            foreach(KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Key);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Keeps an entry only when its flags contain every bit of the argument. Example: asking
        /// for Saveable matches LaserPower, whose Stored set has Read, Control and Saveable. It
        /// does not match Brightness, whose Control set lacks Saveable.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The test needs all requested bits, not any of them. An argument with no bits set
                // makes the masked result equal to it for every entry, so such a query returns
                // every command, including Unknown.
                if ((pair.Value.Flags & flags) == flags)
                {
                    commands.Add(pair.Key);
                }
            }

            // Returns a new list, which is empty when no entry matches.
            return commands;
        }

        /// <summary>
        /// Uses the same scan and the same category test as GetParameters(CommandCategory) but
        /// collects the values. If the table is not changed between the two calls, element i of
        /// this array belongs to element i of that method's list.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Value);
                }
            }

            // ToArray copies the list into a new array of exactly the matched length. That length
            // is zero when the category has no entries.
            return parameters.ToArray();
        }
    }
}
