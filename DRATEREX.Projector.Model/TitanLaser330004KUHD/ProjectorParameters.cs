/*
 * Keeps a per-model table that maps each ProjectorCommand to a ParameterInfo, and answers queries
 * about that table. Each descriptor carries a category, a value type, a display label, an optional
 * triple of integers, and ParameterFlags bits. The table is built once, on the first read of
 * Parameters, and every later query reuses that cached dictionary. Callers can filter entries by
 * category or by required flags. The projector-aware queries also drop 3D-only entries for
 * projectors without 3D support, and keep Lamp-category entries only when they are on the
 * whitelist for the projector's lamp count.
 */
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    /// <summary>
    /// Has only static members, so there is one table per process. The type is used through its
    /// static property and query methods rather than through instances.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the Parameters getter is first read. The query methods read the table
        /// through the property.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Every reader gets the same Dictionary instance, the query methods included. An entry
        /// added, replaced or removed through it by any caller is therefore seen by every later
        /// query for the rest of the process.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The null test is the only trigger for building the table, and the shown code
                // never resets the field. CreateParameterTable therefore runs once in normal use,
                // and later reads skip straight to the return.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                // Returns the cached field rather than a copy, so the identity of the dictionary
                // stays stable across calls.
                return _parameters;
            }
        }

        /// <summary>
        /// Builds a fresh dictionary on each call, filled by indexer assignments grouped by
        /// CommandCategory. Only the Parameters getter calls it, and that getter keeps the result.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The indexer assignment used below overwrites silently when a key is already present,
            // where Add would throw. If a command were assigned twice, the later line would win
            // and the earlier descriptor would be lost without any error.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Gives Invalid its own entry, so looking up Parameters[ProjectorCommand.Invalid]
            // returns a value instead of throwing KeyNotFoundException. It uses the one-argument
            // constructor, so its category, type and flags come from that constructor.
            parameters[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);
            // Uses category Unknown with a string value and only the Diagnostics flag. Queries for
            // Command, Schedule or BackupRestore therefore never return it.
            parameters[ProjectorCommand.DiagnosticsDiscovery] = new ParameterInfo(CommandCategory.Unknown, ProjectorCommand.DiagnosticsDiscovery, typeof(string), "Discovery", ParameterFlags.Diagnostics);


            // Carries the full Command | Schedule | BackupRestore set, the most common combination
            // in this table. A query for any one of those three bits, or any mix of them, includes
            // this entry.
            parameters[ProjectorCommand.INPUT_SOURCE] = new ParameterInfo(CommandCategory.Source, ProjectorCommand.INPUT_SOURCE, typeof(InputTitan), "Input source", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // TestPattern sits in Source next to the input selection and is typed by the
            // TestPattern1 enum. It is found through GetParameters(CommandCategory.Source)
            // together with INPUT_SOURCE.
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Source, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // The Throw group mixes value kinds: LensLock is a bool, LensType an enum, and
            // LensThrow an int with an integer triple. Only the int entry passes the extra three
            // numbers.
            parameters[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Throw, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Throw, ProjectorCommand.LensType, typeof(LensType1), "Lens type", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // The triple here is 0, 1000, 0, so the third integer equals the first. The same label
            // and triple appear again under Keystone further down.
            parameters[ProjectorCommand.LensThrow] = new ParameterInfo(CommandCategory.Throw, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // ColorSpace has the Command bit, but ColorMode and ColorTemp on the next two lines do
            // not. A Command-only query returns ColorSpace alone from the Color group.
            parameters[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // With only Schedule | BackupRestore set, this entry is returned by
            // GetParameters(ParameterFlags.Schedule) and by a BackupRestore query.
            // GetParameters(ParameterFlags.Command) skips it, because the required Command bit is
            // missing.
            parameters[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // ColorMax is the only entry in the ColorBalance category.
            // GetParameters(CommandCategory.ColorBalance) therefore returns a one-element list
            // holding ProjectorCommand.ColorMax.
            parameters[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorBalance, ProjectorCommand.ColorMax, typeof(ColorMax1), "ColorMax", ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // All eight MCGD entries, from RX through WY, share category Custom, type int and the
            // triple 0, 999, 0. None of them has the Command bit.
            parameters[ProjectorCommand.MCGD_RX] = new ParameterInfo(CommandCategory.Custom, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.MCGD_RY] = new ParameterInfo(CommandCategory.Custom, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.MCGD_GX] = new ParameterInfo(CommandCategory.Custom, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.MCGD_GY] = new ParameterInfo(CommandCategory.Custom, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.MCGD_BX] = new ParameterInfo(CommandCategory.Custom, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.MCGD_BY] = new ParameterInfo(CommandCategory.Custom, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.MCGD_WX] = new ParameterInfo(CommandCategory.Custom, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.MCGD_WY] = new ParameterInfo(CommandCategory.Custom, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // The fourteen TCGD entries here belong to CustomAdjustmentHue and each uses 0, 999,
            // 0. They cover the R, G, B, C, M, Y and W pairs, one X and one Y each.
            parameters[ProjectorCommand.TcgdRx] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdRx, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdRy] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdRy, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdGx] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdGx, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdGy] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdGy, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdBx] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdBx, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdBy] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdBy, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdCx] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdCx, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdCy] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdCy, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdMx] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdMx, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdMy] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdMy, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdYx] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdYx, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdYy] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdYy, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdWx] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdWx, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdWy] = new ParameterInfo(CommandCategory.CustomAdjustmentHue, ProjectorCommand.TcgdWy, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // This block repeats the same fourteen labels as the previous block, but under keys
            // ending in 2 and category CustomAdjustmentHue2. The label text alone cannot tell the
            // two sets apart; the dictionary key and the category can. A query on either hue
            // category returns only its own fourteen entries.
            parameters[ProjectorCommand.TcgdRx2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdRx2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdRy2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdRy2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdGx2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdGx2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdGy2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdGy2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdBx2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdBx2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdBy2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdBy2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdCx2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdCx2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdCy2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdCy2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdMx2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdMx2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdMy2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdMy2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdYx2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdYx2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdYy2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdYy2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdWx2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdWx2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.TcgdWy2] = new ParameterInfo(CommandCategory.CustomAdjustmentHue2, ProjectorCommand.TcgdWy2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // A bool entry built with the five-argument constructor, with no integer triple,
            // unlike the int entries that follow in Advanced.
            parameters[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Each of the 21 int entries in Advanced, from HueRed through WbBlue, uses 0, 500,
            // 250. Here the third integer is the midpoint: (0 + 500) / 2 = 250.
            parameters[ProjectorCommand.HueRed] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.HueRed, typeof(int), "Red Hue", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.HueGreen] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.HueGreen, typeof(int), "Green Hue", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.HueBlue] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.HueBlue, typeof(int), "Blue Hue", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.HueCyan] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.HueCyan, typeof(int), "Cyan Hue", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.HueMagenta] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.HueMagenta, typeof(int), "Magenta Hue", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.HueYellow] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.HueYellow, typeof(int), "Yellow Hue", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SatRed] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.SatRed, typeof(int), "Red Saturation", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SatGreen] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.SatGreen, typeof(int), "Green Saturation", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SatBlue] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.SatBlue, typeof(int), "Blue Saturation", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SatCyan] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.SatCyan, typeof(int), "Cyan Saturation", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SatMagenta] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.SatMagenta, typeof(int), "Magenta Saturation", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SatYellow] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.SatYellow, typeof(int), "Yellow Saturation", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.GainRed] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.GainRed, typeof(int), "Red Gain", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.GainGreen] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.GainGreen, typeof(int), "Green Gain", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.GainBlue] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.GainBlue, typeof(int), "Blue Gain", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.GainCyan] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.GainCyan, typeof(int), "Cyan Gain", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.GainMagenta] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.GainMagenta, typeof(int), "Magenta Gain", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.GainYellow] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.GainYellow, typeof(int), "Yellow Gain", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // The three white-balance entries close the Advanced group with the same 0, 500, 250
            // triple as the hue, saturation and gain entries above. None of the Advanced entries
            // has the Command bit.
            parameters[ProjectorCommand.WbRed] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.WbRed, typeof(int), "White Balance Red", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.WbGreen] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.WbGreen, typeof(int), "White Balance Green", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.WbBlue] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.WbBlue, typeof(int), "White Balance Blue", 0, 500, 250, ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // RedGain here and GainRed in Advanced are separate keys with separate triples: 0,
            // 200, 100 in this group and 0, 500, 250 there. All six CustomAdjustmentR entries use
            // 0, 200, 100, again with the third value at the midpoint.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.CustomAdjustmentR, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.CustomAdjustmentR, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.CustomAdjustmentR, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.CustomAdjustmentR, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.CustomAdjustmentR, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.CustomAdjustmentR, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Brightness, Contrast, Hue and Saturation use 0, 200, 100 without the Command bit.
            // Gamma, Hdr, Freeze, DynamicBlack and SmoothPicture in the same Image category do
            // carry it.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Enum-typed entries such as Gamma2 and Hdr use the five-argument constructor, with no
            // integer triple. Only the Type argument describes their values in this table.
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Hdr] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Freeze is a bool, built without an integer triple, and it has the Command bit.
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlackSet, typeof(bool), "Dynamic black", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "Smooth picture", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // BrightnessCorrection and LightOffTimer on the next line are the Image entries
            // without the Command bit, though both are enum-typed. A Command query leaves them
            // out.
            parameters[ProjectorCommand.BrightnessCorrection] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // LaserMode pairs an enum type with the triple 0, 2, 1, which differs from the other
            // enum entries in this table that pass no integers.
            parameters[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", 0, 2, 1, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // The triple is 30, 100, 100, so the third integer sits at the top of the span. The
            // category is LightSetting, not Lamp, so the lamp-count whitelists in the
            // projector-aware queries never filter this entry.
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.LampPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Diagnostics is the only flag, so this int entry appears in diagnostics queries but
            // never in Command, Schedule or BackupRestore queries.
            parameters[ProjectorCommand.LampHours] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.LampHours, typeof(int), "Laser Hours", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // The span 0 to 65535 covers every value of an unsigned 16-bit number, with a third
            // integer of 0.
            parameters[ProjectorCommand.ConstantBrightnessTarget] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.ConstantBrightnessTarget, typeof(int), "Constant brightness target", 0, 65535, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // BackupRestore is the only flag here. A BackupRestore query returns this entry, while
            // Schedule and Command queries skip it.
            parameters[ProjectorCommand.ConstantBrightnessState] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.ConstantBrightnessState, typeof(bool), "Constant brightness state", ParameterFlags.BackupRestore);

            // The three MUBC entries all have the Command bit. The group and refresh entries below
            // are ints with their own triples.
            parameters[ProjectorCommand.MubcEnable] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.MubcEnable, typeof(MubcEnable), "MUBC enable", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.MubcGroup] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.MubcGroup, typeof(int), "MUBC group", 0, 2, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // This is the only MUBC span that starts at 1: 1 to 60, with a third integer of 1, so
            // 60 distinct values from 1 through 60.
            parameters[ProjectorCommand.MubcRefreshTime] = new ParameterInfo(CommandCategory.LightSetting, ProjectorCommand.MubcRefreshTime, typeof(int), "MUBC refresh time", 1, 60, 1, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Overscan and AspectRatio are enum-typed with Command. The digital zoom, pan and
            // shift entries in the same Positioning category have no Command bit.
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Positioning, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Positioning, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // DigitalZoom spans 0 to 100 with a third integer of 0, at the low end rather than the
            // center.
            parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Positioning, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Pan spans -1280 to 1280 and shift spans -720 to 720. Both are symmetric about 0, and
            // 0 is the third integer.
            parameters[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Positioning, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Digital_shift] = new ParameterInfo(CommandCategory.Positioning, ProjectorCommand.Digital_shift, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            parameters[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.GraphicsSettings, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.GraphicsSettings, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.GraphicsSettings, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Keystone collects warp modes, keystone amounts, rotation, pin-barrel values, lens
            // throw, corner offsets and arcs. Every entry in the group has all three of Command,
            // Schedule and BackupRestore.
            parameters[ProjectorCommand.Warp_Mode] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Warp_Mode, typeof(WarpMode), "Warp mode", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.WarpCustom] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.WarpCustom, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Horizontal and vertical keystone are symmetric from -360 to 360 around 0.
            parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -360, 360, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -360, 360, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // KeyStoneRotation spans -10 to 10, while Rotation on the next line spans -100 to 100.
            // Both use 0 as the third integer.
            parameters[ProjectorCommand.KeyStoneRotation] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.KeyStoneRotation, typeof(int), "Keystone Rotation", -10, 10, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Rotation, typeof(int), "Rotation", -100, 100, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Unlike most signed spans here, this one is asymmetric. It runs from -150 to 300, and
            // the third integer is 0 rather than the midpoint, which would be 75.
            parameters[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // The pin-barrel keystone entries span -30 to 30 and the pin-barrel rotation spans -10
            // to 10, each centered on 0.
            parameters[ProjectorCommand.PinBarrelHKeystone] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.PinBarrelHKeystone, typeof(int), "Pin Barrel H-Keystone", -30, 30, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.PinBarrelVKeystone] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.PinBarrelVKeystone, typeof(int), "Pin Barrel V-keystone", -30, 30, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.PinBarrelRotation] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.PinBarrelRotation, typeof(int), "Pin Barrel Rotation", -10, 10, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.LensThrow2] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.LensThrow3] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.LensThrow, typeof(int), "Lens Throw", 0, 1000, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // There are eight corner entries. The X values span -192 to 192 and the Y values span
            // -120 to 120, and all use 0 as the third integer.
            parameters[ProjectorCommand.Up_Left_X] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Up_Left_X, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Up_Left_Y] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Up_Left_Y, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Up_Right_X] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Up_Right_X, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Up_Right_Y] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Up_Right_Y, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Lower_Left_X] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Lower_Left_X, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Lower_Left_Y] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Lower_Left_Y, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Lower_Right_X] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Lower_Right_X, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Lower_Right_Y] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.Lower_Right_Y, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // The four arc entries, top, bottom, left and right, share the symmetric span -150 to
            // 150.
            parameters[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Format3D, DarkTime, Dominance, SyncRef, SyncPhase and SyncInvert are in the
            // Is3DParameter list, so the projector-aware queries leave them out for projectors
            // without 3D support.
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.EdgeBlending3D, ProjectorCommand.Format3D, typeof(Format3D4K), "3D format", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // DarkTime and SyncPhase carry the Command bit. Format3D, Dominance and SyncRef in the
            // same EdgeBlending3D group do not.
            parameters[ProjectorCommand.DarkTime] = new ParameterInfo(CommandCategory.EdgeBlending3D, ProjectorCommand.DarkTime, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Dominance] = new ParameterInfo(CommandCategory.EdgeBlending3D, ProjectorCommand.Dominance, typeof(Dominance3D), "3D Dominance", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SyncRef] = new ParameterInfo(CommandCategory.EdgeBlending3D, ProjectorCommand.SyncRef, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // An int entry in the 3D group with the triple 0, 200, 100. The 3D check in the
            // projector-aware queries can drop it even when its flags match.
            parameters[ProjectorCommand.SyncPhase] = new ParameterInfo(CommandCategory.EdgeBlending3D, ProjectorCommand.SyncPhase, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Diagnostics is the only flag, with the triple 0, 1, 0. Because the command is on the
            // Is3DParameter list, a diagnostics query for a projector without 3D support still
            // leaves it out.
            parameters[ProjectorCommand.SyncInvert] = new ParameterInfo(CommandCategory.EdgeBlending3D, ProjectorCommand.SyncInvert, typeof(int), "3D Sync ref", 0, 1, 0, ParameterFlags.Diagnostics);

            // The EB entries are filed under CommandCategory.OSD, not EdgeBlending3D.
            // GetParameters(CommandCategory.OSD) returns them along with the Blanking entries,
            // while the OSD-named settings live under OutputSettings.
            parameters[ProjectorCommand.EbEnable] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EbEnable, typeof(bool), "EB Enabled", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EB_Pattern] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EB_Pattern, typeof(bool), "EB Pattern", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Among the four blanking sides in this EB set, the second integer is 500 for top and
            // bottom and 800 for left and right.
            parameters[ProjectorCommand.EB_Top] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EB_Top, typeof(int), "Top blanking", 100, 500, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EB_Bottom] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EB_Bottom, typeof(int), "Bottom blanking", 100, 500, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EB_Left] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EB_Left, typeof(int), "Left blanking", 100, 800, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EB_Right] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EB_Right, typeof(int), "Right blanking", 100, 800, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // The four BLU sides share the span 0 to 96 with a third integer of 0.
            parameters[ProjectorCommand.EbBluTop] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EbBluTop, typeof(int), "BLU Top", 0, 96, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Ebblubottom] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.Ebblubottom, typeof(int), "BLU Bottom", 0, 96, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EbBluLeft] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EbBluLeft, typeof(int), "BLU Left", 0, 96, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EbBluRight] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EbBluRight, typeof(int), "BLU Right", 0, 96, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // The red, green and blue EB entries each span 0 to 32.
            parameters[ProjectorCommand.EbRed] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EbRed, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EbGreen] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EbGreen, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EbBlue] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EbBlue, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EBAll] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.EBAll, typeof(int), "EB All", 0, 0, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Top and bottom span 0 to 360, and left and right span 0 to 534. The label "Top
            // blanking" is also used by EB_Top, so a lookup by label text would be ambiguous and
            // the key has to be used.
            parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.BlankingTop, typeof(int), "Top blanking", 0, 360, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 360, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 534, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 534, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Sharpness uses 0, 10, 10, so the third integer equals the second. It has no Command
            // bit, unlike NoiseReductionLevel on the next line.
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoSetting, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // This enum-typed entry in VideoSetting has the Command bit.
            parameters[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.VideoSetting, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // The four M2 entries repeat the triples of the Blanking block, 0 to 360 for top and
            // bottom and 0 to 534 for left and right, but use their own keys and category
            // BlankingM2. A query on one of the two categories never returns the other's entries.
            parameters[ProjectorCommand.M2UpwardSlideBlankingTop] = new ParameterInfo(CommandCategory.BlankingM2, ProjectorCommand.M2UpwardSlideBlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.M2DownwardSlideBlankingBottom] = new ParameterInfo(CommandCategory.BlankingM2, ProjectorCommand.M2DownwardSlideBlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.M2LeftSlideBlankingLeft] = new ParameterInfo(CommandCategory.BlankingM2, ProjectorCommand.M2LeftSlideBlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.M2RightSlideBlankingRight] = new ParameterInfo(CommandCategory.BlankingM2, ProjectorCommand.M2RightSlideBlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Miscellaneous holds orientation, startup, blanking, triggers and power-related
            // settings. Nearly all of them have the full three-flag set.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // BlankScreen is typed by BlankScreen1, and the next two lines reuse the single
            // Trigger enum for both Trigger1 and Trigger2.
            parameters[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // ScreenSetting is the one Miscellaneous entry without the Command bit, so Command
            // queries skip it while Schedule and BackupRestore queries include it.
            parameters[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.HighAltitude, typeof(Altitude2), "High Altitude", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.KeyBacklight] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.SmearReduction] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.OutputFramerate] = new ParameterInfo(CommandCategory.Miscellaneous, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // The three hotkeys share the HotKey1 enum type and differ only in key and label, all
            // under UserDefinedKeys.
            parameters[ProjectorCommand.Hotkey1] = new ParameterInfo(CommandCategory.UserDefinedKeys, ProjectorCommand.Hotkey1, typeof(HotKey1), "Hotkey 1", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Hotkey2] = new ParameterInfo(CommandCategory.UserDefinedKeys, ProjectorCommand.Hotkey2, typeof(HotKey1), "Hotkey 2", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Hotkey3] = new ParameterInfo(CommandCategory.UserDefinedKeys, ProjectorCommand.Hotkey3, typeof(HotKey1), "Hotkey 3", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // None of the six OutputSettings entries has the Command bit. They appear in Schedule
            // and BackupRestore queries only.
            parameters[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OutputSettings, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OutputSettings, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OutputSettings, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OutputSettings, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.OsdMessages] = new ParameterInfo(CommandCategory.OutputSettings, ProjectorCommand.OsdMessages, typeof(bool), "OSD Messages", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.OSDRotation] = new ParameterInfo(CommandCategory.OutputSettings, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Recall and Save share the MemoryPreset type but have disjoint flags: Recall has
            // Schedule | BackupRestore and Save has Command only. A Command query returns Save but
            // not Recall, and a BackupRestore query returns the reverse.
            parameters[ProjectorCommand.Recall] = new ParameterInfo(CommandCategory.Preset, ProjectorCommand.Recall, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Because Save has no Schedule or BackupRestore bit, a request for Command | Schedule
            // leaves it out, even though it matches Command alone.
            parameters[ProjectorCommand.Save] = new ParameterInfo(CommandCategory.Preset, ProjectorCommand.Save, typeof(MemoryPreset), "Save Preset", ParameterFlags.Command);

            // DHCP is a bool that still passes the triple 0, 1, 0, like ShutterState, POWER_STATUS
            // and IREnable further down.
            parameters[ProjectorCommand.DHCP] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.NetGateway] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.NetDNS] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.AmxControl] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.AmxControl, typeof(bool), "AMX Control", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // Although it sits in the Diagnostics category, Net_MAC has Schedule | BackupRestore
            // rather than the Diagnostics flag. A flags query keys on the flag bits, not on the
            // category.
            parameters[ProjectorCommand.Net_MAC] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.Net_MAC, typeof(string), "Net MAC", ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // ShutterState and POWER_STATUS are bools with 0, 1, 0 and all three of Command,
            // Schedule and BackupRestore.
            parameters[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.StateInfo, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.POWER_STATUS] = new ParameterInfo(CommandCategory.StateInfo, ProjectorCommand.POWER_STATUS, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // These Version entries are strings flagged Diagnostics only, so they show up only in
            // diagnostics queries.
            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.SoftwareVersion, typeof(string), "S/W version", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Diagnostics);

            // The diagnostic source and timing readings are filed under the Version category too.
            // GetParameters(CommandCategory.Version) returns these six entries along with the
            // three above.
            parameters[ProjectorCommand.DiagActiveSource] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.DiagActiveSource, typeof(string), "Active Source", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagSignal] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.DiagSignal, typeof(string), "Signal", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagHRefresh] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.DiagHRefresh, typeof(string), "H-Refresh", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagVRefresh] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.DiagVRefresh, typeof(string), "V-Refresh", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagPixelClock] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.DiagPixelClock, typeof(string), "Pixel Clock", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagTotalHours] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.DiagTotalHours, typeof(string), "Total Hours", ParameterFlags.Diagnostics);

            // The AC voltage, altitude and pressure readings form the AirPressure group, all
            // flagged Diagnostics only.
            parameters[ProjectorCommand.DiagAcVoltage] = new ParameterInfo(CommandCategory.AirPressure, ProjectorCommand.DiagAcVoltage, typeof(string), "AC Voltage", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagAltitude] = new ParameterInfo(CommandCategory.AirPressure, ProjectorCommand.DiagAltitude, typeof(string), "Altitude", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagPressure] = new ParameterInfo(CommandCategory.AirPressure, ProjectorCommand.DiagPressure, typeof(string), "Pressure", ParameterFlags.Diagnostics);
            // DiagAltitude2 uses the AltitudeInfo type but carries the same "Altitude" label as
            // DiagAltitude. Only the key distinguishes them.
            parameters[ProjectorCommand.DiagAltitude2] = new ParameterInfo(CommandCategory.AirPressure, ProjectorCommand.DiagAltitude2, typeof(AltitudeInfo), "Altitude", ParameterFlags.Diagnostics);

            // DiagLampPower is an int in the AirPressure category, so an AirPressure category
            // query returns it together with the voltage, altitude and pressure entries.
            parameters[ProjectorCommand.DiagLampPower] = new ParameterInfo(CommandCategory.AirPressure, ProjectorCommand.DiagLampPower, typeof(int), "Laser Power", ParameterFlags.Diagnostics);
            // The Temperature entries are ints without a triple, except DiagFanSpeeds, which is a
            // string. All are Diagnostics only.
            parameters[ProjectorCommand.DiagPowerInTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DiagPowerInTemp, typeof(int), "Power In Temp", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagRadiatorInTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DiagRadiatorInTemp, typeof(int), "Radiator In Temp", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagDmdTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DiagDmdTemp, typeof(int), "DMD Temp", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagLaserBank1Temp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DiagLaserBank1Temp, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagLaserBank2Temp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DiagLaserBank2Temp, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Diagnostics);
            parameters[ProjectorCommand.DiagWaterPumpSpeed] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DiagWaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Diagnostics);
            // A string entry among the Temperature ints. It is built with the five-argument form
            // like the others.
            parameters[ProjectorCommand.DiagFanSpeeds] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DiagFanSpeeds, typeof(string), "Fan Speeds", ParameterFlags.Diagnostics);

            // DiagErrorStatus uses the ErrorStatus enum, while DiagErrorCode on the next line is a
            // plain string. Both sit in the Error category with the Diagnostics flag only.
            parameters[ProjectorCommand.DiagErrorStatus] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.DiagErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Diagnostics); ;
            parameters[ProjectorCommand.DiagErrorCode] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.DiagErrorCode, typeof(string), "Error Code", ParameterFlags.Diagnostics);

            // IREnable is a bool with the triple 0, 1, 1, so its third integer is the upper end.
            // IRCode spans 0 to 99, giving 100 values.
            parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // The three PIP entries mix a bool mode with enum input and position types, each with
            // the full three-flag set.
            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Auto power off and on are bools in AutoPower with all three flags.
            parameters[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // SchedulePower and the eight schedule day and time strings that follow all sit in
            // AutoPower. There are two schedules, each with an on day, on time, off day and off
            // time.
            parameters[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.AutoPower, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            parameters[ProjectorCommand.ClockDate] = new ParameterInfo(CommandCategory.Clock, ProjectorCommand.ClockDate, typeof(string), "Date", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.ClockTime] = new ParameterInfo(CommandCategory.Clock, ProjectorCommand.ClockTime, typeof(string), "Time", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // The span -11 to 12 with third integer 0 allows 12 - (-11) + 1 = 24 whole-number
            // values.
            parameters[ProjectorCommand.ClockTimeZone] = new ParameterInfo(CommandCategory.Clock, ProjectorCommand.ClockTimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // The fade-in and fade-out entries share the PicMuteFade type, and the config entry
            // has its own PicMuteConfig type, all under MuteSettings.
            parameters[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.MuteSettings, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.PicMuteFadeIn] = new ParameterInfo(CommandCategory.MuteSettings, ProjectorCommand.PicMuteFadeIn, typeof(PicMuteFade), "Pic mute fade in", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.PicMuteFadeOut] = new ParameterInfo(CommandCategory.MuteSettings, ProjectorCommand.PicMuteFadeOut, typeof(PicMuteFade), "Pic mute fade out", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // The labels number the HDMI entries 1 to 4. Entries 1 and 2 use EdidModeHdmi, and
            // entries 3 and 4 use EdidModeHdmi3D, with keys EdidModeHdmi3d and EdidModeHdmi3d2.
            parameters[ProjectorCommand.EdidModeHdmi] = new ParameterInfo(CommandCategory.EdidMode, ProjectorCommand.EdidModeHdmi, typeof(EdidModeHdmi), "Edid mode hdmi 1", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EdidModeHdmi2] = new ParameterInfo(CommandCategory.EdidMode, ProjectorCommand.EdidModeHdmi2, typeof(EdidModeHdmi), "Edid mode hdmi 2", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EdidModeHdmi3d] = new ParameterInfo(CommandCategory.EdidMode, ProjectorCommand.EdidModeHdmi3d, typeof(EdidModeHdmi3D), "Edid mode hdmi 3", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            parameters[ProjectorCommand.EdidModeHdmi3d2] = new ParameterInfo(CommandCategory.EdidMode, ProjectorCommand.EdidModeHdmi3d2, typeof(EdidModeHdmi3D), "Edid mode hdmi 4", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);
            // HDBT has its own EdidModeHdbt type, separate from the HDMI enums.
            parameters[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.EdidMode, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid mode hdbt", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Reuses the EdidModeHdmi enum for the DRATEREX input, so the DRATEREX input offers
            // the same choices as the HDMI inputs.
            parameters[ProjectorCommand.EdidModeDp] = new ParameterInfo(CommandCategory.EdidMode, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid mode dp", ParameterFlags.Command | ParameterFlags.Schedule | ParameterFlags.BackupRestore);

            // Hands the filled dictionary back to the getter, which stores it in the static field.
            return parameters;
        }
        /// <summary>
        /// Returns the keys whose descriptor category equals the argument, in the dictionary's
        /// enumeration order, with no sorting. Each call builds a new list. A category no entry
        /// uses gives an empty list, not null. For example, CommandCategory.ColorBalance yields
        /// just ColorMax.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // Reads through the Parameters property, so calling a query before anything else still
            // builds the table first.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Compares categories with plain equality, so each entry matches exactly one
                // category.
                if (pair.Value.Category == category)
                    parameters.Add(pair.Key);
            }

            // The caller owns the returned list. Changing it does not affect the table.
            return parameters;
        }
        /// <summary>
        /// Returns the keys whose flags include every bit in the argument. This is a superset test,
        /// not an exact match, and it ignores category and projector.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Masking with flags and comparing to flags demands that every requested bit be
                // set. For example, Command matches Save and every Command | Schedule |
                // BackupRestore entry, while Command | Schedule excludes Save. A flags value of
                // zero makes the test (x & 0) == 0, which matches every entry.
                if ((pair.Value.Flags & flags) == flags)
                    parameters.Add(pair.Key);
            }

            // The order follows the dictionary enumeration. Callers needing a fixed order must
            // sort the result themselves.
            return parameters;
        }
        /// <summary>
        /// Applies the same all-bits flags test, then removes entries that do not suit the given
        /// projector. Is3DParameter is checked first. For Lamp-category entries, the whitelist
        /// matching projector.LampCount decides inclusion. GetParameterInfo(Projector,
        /// ParameterFlags) repeats this logic for descriptors, so a change to one filter must be
        /// made in both.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Caches the key so the helper predicates and the Add calls use the same value.
                ProjectorCommand pc = pair.Key;

                // The projector's members are read only inside this branch. If no entry matches
                // the flags, the projector argument is never touched.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // A projector without 3D support skips any key on the Is3DParameter list
                    // before the category check runs. In this table that removes the six
                    // EdgeBlending3D entries from the result.
                    if (!projector.Is3DProjector && Is3DParameter(pc))
                        continue;

                    // Lamp-category entries are kept only through the whitelist for exactly 1, 2
                    // or 4 lamps. Any other LampCount, such as 0 or 3, adds none of them, while
                    // entries in other categories are unaffected.
                    if (pair.Value.Category == CommandCategory.Lamp)
                    {
                        // For example, with LampCount 2, a Lamp-category LampPower2 is kept by
                        // IsDualLampParameter, but LampPower3 fails every branch and is dropped.
                        if (projector.LampCount == 1 && IsSingleLampParameter(pc))
                            parameters.Add(pair.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(pc))
                            parameters.Add(pair.Key);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(pc))
                            parameters.Add(pair.Key);
                    }
                    else
                        parameters.Add(pair.Key);
                }
            }

            // The filtered keys come back in a new list, in enumeration order.
            return parameters;
        }
        /// <summary>
        /// Mirrors GetParameters(Projector, ParameterFlags) step for step, but adds the table's
        /// ParameterInfo values instead of the keys. For the same projector and flags, both methods
        /// pick the same entries in the same order.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand pc = pair.Key;

                // The same all-bits flags test as the key-returning overload, with the same effect
                // for a flags value of zero.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // The 3D exclusion comes before the lamp check, as in the key-returning
                    // version.
                    if (!projector.Is3DProjector && Is3DParameter(pc))
                        continue;

                    // Uses the same lamp-count whitelists, so a Lamp-category descriptor is
                    // returned only for a LampCount of 1, 2 or 4.
                    if (pair.Value.Category == CommandCategory.Lamp)
                    {
                        if (projector.LampCount == 1 && IsSingleLampParameter(pc))
                            parameters.Add(pair.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(pc))
                            parameters.Add(pair.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(pc))
                            parameters.Add(pair.Value);
                    }
                    else
                        parameters.Add(pair.Value);
                }
            }

            // Returns a new list. As with the other queries, the caller may change it without
            // touching the table.
            return parameters;
        }
        /// <summary>
        /// The descriptor counterpart of GetParameters(CommandCategory), returned as an array
        /// rather than a list. For example, CommandCategory.ColorBalance gives a one-element array
        /// holding the ColorMax descriptor.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The category comparison is the same plain equality used in the key-returning
                // category query.
                if (pair.Value.Category == category)
                    parameters.Add(pair.Value);
            }

            // ToArray copies the collected references into a new array. An unmatched category
            // gives a zero-length array, not null.
            return parameters.ToArray();
        }
        /// <summary>
        /// Lists the twelve commands that count as 3D-only. The projector-aware queries use it to
        /// skip entries for projectors without 3D support. Only the six of these that are keys in
        /// the table can ever be filtered.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // The case labels are stacked, so every listed command falls through to the single
            // return true.
            switch (parameter)
            {
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Input3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime:
                case ProjectorCommand.SyncPhase:
                case ProjectorCommand.FrameDelay:
                case ProjectorCommand.Dominance:
                case ProjectorCommand.SyncRef:
                case ProjectorCommand.SyncInvert:
                case ProjectorCommand.SyncOutput:
                case ProjectorCommand.Emitter:
                case ProjectorCommand.EmitterDelay:
                    // Reached for any of the twelve listed commands.
                    return true;
            }

            // Any other command, including Invalid, is treated as not 3D-specific and passes the
            // 3D check.
            return false;
        }
        /// <summary>
        /// The whitelist for a LampCount of 1: four commands covering the lamp power lock, power,
        /// hours and lock state of the first lamp. It has no LampMode.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // Each case label shares the single return true below.
                case ProjectorCommand.LampPowerLock:
                case ProjectorCommand.LampPower1:
                case ProjectorCommand.LampHours1:
                case ProjectorCommand.LampPowerLockState:
                    return true;
            }

            // Every other command is rejected for single-lamp projectors, but only Lamp-category
            // entries ever reach this check.
            return false;
        }
        /// <summary>
        /// The whitelist for a LampCount of 2: the four single-lamp commands plus LampMode,
        /// LampPower2, LampHours2 and LampPowerLockState1, eight commands in all.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // LampMode first appears in this list. It is absent from the single-lamp
                // whitelist, so a Lamp-category LampMode is kept only for 2 or 4 lamps.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LampPowerLock:
                case ProjectorCommand.LampPower1:
                case ProjectorCommand.LampPower2:
                case ProjectorCommand.LampHours1:
                case ProjectorCommand.LampHours2:
                case ProjectorCommand.LampPowerLockState:
                case ProjectorCommand.LampPowerLockState1:
                    return true;
            }

            // Any command not named above is dropped for dual-lamp projectors.
            return false;
        }
        /// <summary>
        /// The whitelist for a LampCount of 4: fourteen commands that include every dual-lamp
        /// entry, plus power and hours for lamps 3 and 4 and lock states 2 and 3.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                // The stacked labels mean the whole list shares one return, so adding a command
                // takes only one more case line.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LampPowerLock:
                case ProjectorCommand.LampPower1:
                case ProjectorCommand.LampPower2:
                case ProjectorCommand.LampPower3:
                case ProjectorCommand.LampPower4:
                case ProjectorCommand.LampHours1:
                case ProjectorCommand.LampHours2:
                case ProjectorCommand.LampHours3:
                case ProjectorCommand.LampHours4:
                case ProjectorCommand.LampPowerLockState:
                case ProjectorCommand.LampPowerLockState1:
                case ProjectorCommand.LampPowerLockState2:
                case ProjectorCommand.LampPowerLockState3:
                    return true;
            }

            // Commands outside the fourteen listed are rejected for quad-lamp projectors.
            return false;
        }
    }
}
