/*
 * Holds one static table that maps every projector setting key to a ParameterInfo record giving
 * its category, command, value type, display label, range, default and access flags, and offers
 * filtered views of that table. The Parameters getter builds the table on first read through
 * CreateParameterTable and keeps it in _parameters. Every filter method then walks that same
 * dictionary. The filters select by category, by a set of required flag bits, or by flags plus
 * what a given Projector reports about 3D support and lamp count. The filters read the table
 * through the getter, so it is built on first use by any of them.
 */
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector.HighLiteLaser2 {
    /// <summary>
    /// Every member is static, so the class carries no per-instance state; all lookups go through
    /// the shared _parameters table.
    /// </summary>
    public sealed class ProjectorParameters {

        /// <summary>
        /// The shared table. It stays null until the Parameters getter first runs, and is then
        /// filled once and reused. The filter methods below enumerate it through the getter.
        /// </summary>
        private static Dictionary<ProjectorParameter, ParameterInfo> _parameters;




        /// <summary>
        /// Builds one ParameterInfo per setting key. Entries are stored with the indexer rather
        /// than Add, so a key written twice would silently keep only its last line; keep each key
        /// to a single line. Numeric entries pass minimum, maximum and default in that order: for
        /// example, Laser power passes 30, 100, 100. Query-only and free-text entries use a shorter
        /// overload with no range or default.
        /// </summary>
        private static Dictionary<ProjectorParameter, ParameterInfo> CreateParameterTable() {
            // A new dictionary is made on each call. Only the Parameters getter calls this private
            // method, and it does so only while _parameters is null, so in normal use the table is
            // built once.
            Dictionary<ProjectorParameter, ParameterInfo> result = new Dictionary<ProjectorParameter, ParameterInfo>();
            // The NA key gets an entry built from its command alone, so indexing the table with NA
            // finds a value instead of throwing KeyNotFoundException.
            result[ProjectorParameter.NA] = new ParameterInfo(ProjectorCommand.NA);

            // Uses the short overload (category, command, value type, label and flags), with no
            // range or default, as do most string and QueryOnly entries below.
            result[ProjectorParameter.Discovery] = new ParameterInfo(ProjectorParameterCategory.General, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.QueryOnly);

            // Enum-typed entries store the enum's Type and give their range as plain integers
            // rather than enum members, here 0 to 6 with default 0.
            result[ProjectorParameter.InputSource] = new ParameterInfo(ProjectorParameterCategory.AVSetup, ProjectorCommand.InputSource, typeof(Input), "Input source", 0, 6, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.TestPattern] = new ParameterInfo(ProjectorParameterCategory.AVSetup, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 11, 0, ParameterFlags.GetSet);
            // Unlike its neighbours, this entry passes only a minimum and maximum (0 and 1) before
            // the flags, so it goes through an overload without an explicit default.
            result[ProjectorParameter.LensLock] = new ParameterInfo(ProjectorParameterCategory.Lens, ProjectorCommand.ZoomFocusLock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.GetSet);

            // Colour entries carry different flags: ColorSpace is GetSet, while ColorMode and
            // ColorTemp are Optional, so flag filters can return one group without the other.
            // ColorTemp's default of 5 is the top of its 0 to 5 range.
            result[ProjectorParameter.ColorSpace] = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", 0, 4, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.ColorMode] = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", 0, 3, 0, ParameterFlags.Optional);
            result[ProjectorParameter.ColorTemp] = new ParameterInfo(ProjectorParameterCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", 0, 5, 5, ParameterFlags.Optional);

            // ColorMax is alone in its category, so a category query for ColorMax yields exactly
            // this one key.
            result[ProjectorParameter.ColorMax] = new ParameterInfo(ProjectorParameterCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", 0, 5, 0, ParameterFlags.Optional);

            // Eight MCGD coordinates share the ColorMCGD category, and all are int, 0 to 999,
            // default 0 and Optional. A category query for ColorMCGD returns all eight.
            result[ProjectorParameter.MCGDRX] = new ParameterInfo(ProjectorParameterCategory.ColorMCGD, ProjectorCommand.MCGDRX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.MCGDRY] = new ParameterInfo(ProjectorParameterCategory.ColorMCGD, ProjectorCommand.MCGDRY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.MCGDGX] = new ParameterInfo(ProjectorParameterCategory.ColorMCGD, ProjectorCommand.MCGDGX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.MCGDGY] = new ParameterInfo(ProjectorParameterCategory.ColorMCGD, ProjectorCommand.MCGDGY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.MCGDBX] = new ParameterInfo(ProjectorParameterCategory.ColorMCGD, ProjectorCommand.MCGDBX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.MCGDBY] = new ParameterInfo(ProjectorParameterCategory.ColorMCGD, ProjectorCommand.MCGDBY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.MCGDWX] = new ParameterInfo(ProjectorParameterCategory.ColorMCGD, ProjectorCommand.MCGDWX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.MCGDWY] = new ParameterInfo(ProjectorParameterCategory.ColorMCGD, ProjectorCommand.MCGDWY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Optional);

            // The TCGD1 and TCGD2 blocks carry the same fourteen labels, such as "TCGD RX", and
            // differ only in key, command and category. A label alone cannot tell them apart, so
            // match on the key or the category.
            result[ProjectorParameter.TCGD1RX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1RX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1RY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1RY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1GX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1GX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1GY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1GY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1BX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1BX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1BY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1BY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1CX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1CX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1CY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1CY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1MX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1MX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1MY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1MY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1YX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1YX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1YY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1YY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1WX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1WX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD1WY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD1, ProjectorCommand.TCGD1WY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Optional);

            // This second bank mirrors the block above under ColorTCGD2 and the TCGD2 commands,
            // with the same 0 to 999 range and default 0.
            result[ProjectorParameter.TCGD2RX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2RX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2RY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2RY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2GX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2GX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2GY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2GY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2BX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2BX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2BY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2BY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2CX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2CX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2CY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2CY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2MX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2MX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2MY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2MY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2YX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2YX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2YY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2YY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2WX] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2WX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Optional);
            result[ProjectorParameter.TCGD2WY] = new ParameterInfo(ProjectorParameterCategory.ColorTCGD2, ProjectorCommand.TCGD2WY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Optional);

            // Every ColorAdvanced entry runs 0 to 200 with default 100, the midpoint, so a value
            // can move 100 steps either way from its default and still stay in range.
            result[ProjectorParameter.RedHue] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.RedHue, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.GreenHue] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.GreenHue, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.BlueHue] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.BlueHue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.CyanHue] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.CyanHue, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.MagentaHue] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.MagentaHue, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.YellowHue] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.YellowHue, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.RedSaturation] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.RedSaturation, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.GreenSaturation] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.GreenSaturation, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.BlueSaturation] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.BlueSaturation, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.CyanSaturation] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.CyanSaturation, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.MagentaSaturation] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.MagentaSaturation, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.YellowSaturation] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.YellowSaturation, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Optional);
            // These Advanced gain keys send ProjectorCommand.RedGain, GreenGain and BlueGain. The
            // keys actually named RedGain, GreenGain and BlueGain further down send ManRGain,
            // ManGGain and ManBGain. Key names and command names do not line up across the two
            // groups, so check both groups when editing either.
            result[ProjectorParameter.AdvancedRedGain] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.AdvancedGreenGain] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.AdvancedBlueGain] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.CyanGain] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.CyanGain, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.MagentaGain] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.MagentaGain, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.YellowGain] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.YellowGain, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.WhiteBalanceRed] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.WhiteBalanceGreen] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.WhiteBalanceBlue] = new ParameterInfo(ProjectorParameterCategory.ColorAdvanced, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Optional);

            // Gain and lift for each primary sit in ColorGainLift, are sent through the Man
            // commands, and share the 0 to 200, default 100 pattern.
            result[ProjectorParameter.RedGain] = new ParameterInfo(ProjectorParameterCategory.ColorGainLift, ProjectorCommand.ManRGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.GreenGain] = new ParameterInfo(ProjectorParameterCategory.ColorGainLift, ProjectorCommand.ManGGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.BlueGain] = new ParameterInfo(ProjectorParameterCategory.ColorGainLift, ProjectorCommand.ManBGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.RedLift] = new ParameterInfo(ProjectorParameterCategory.ColorGainLift, ProjectorCommand.ManRLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.GreenLift] = new ParameterInfo(ProjectorParameterCategory.ColorGainLift, ProjectorCommand.ManGLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.BlueLift] = new ParameterInfo(ProjectorParameterCategory.ColorGainLift, ProjectorCommand.ManBLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Optional);

            // ColorBalance mixes int sliders with enum and bool entries; only the int ones follow
            // the 0 to 200, default 100 pattern and the Optional flag.
            result[ProjectorParameter.Brightness] = new ParameterInfo(ProjectorParameterCategory.ColorBalance, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.Contrast] = new ParameterInfo(ProjectorParameterCategory.ColorBalance, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Optional);
            // Gamma is an enum entry with range 0 to 5 and default 3. It is GetSet, unlike the
            // Optional sliders around it.
            result[ProjectorParameter.Gamma] = new ParameterInfo(ProjectorParameterCategory.ColorBalance, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 5, 3, ParameterFlags.GetSet);
            result[ProjectorParameter.Hue] = new ParameterInfo(ProjectorParameterCategory.ColorBalance, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Optional);
            result[ProjectorParameter.Saturation] = new ParameterInfo(ProjectorParameterCategory.ColorBalance, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Optional);
            // Boolean entries still take a numeric range of 0 to 1 and an integer default; Freeze
            // and Dynamic black both default to 0.
            result[ProjectorParameter.Freeze] = new ParameterInfo(ProjectorParameterCategory.ColorBalance, ProjectorCommand.Freeze, typeof(bool), "Freeze", 0, 1, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.DynamicBlack] = new ParameterInfo(ProjectorParameterCategory.ColorBalance, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", 0, 1, 0, ParameterFlags.GetSet);

            // Laser entries live in the Lamps category. Laser mode is an enum with range 0 to 2,
            // and its default of 1 is the middle value.
            result[ProjectorParameter.LaserMode] = new ParameterInfo(ProjectorParameterCategory.Lamps, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", 0, 2, 1, ParameterFlags.GetSet);
            // Laser power is the only int entry whose range starts above zero: 30 to 100, with the
            // default at the top, 100.
            result[ProjectorParameter.LaserPower] = new ParameterInfo(ProjectorParameterCategory.Lamps, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.GetSet);
            // Laser Hours is QueryOnly and built with the short overload, so it has no range.
            // ReadLaserPower in the Status group is a separate read-only key, distinct from the
            // settable Laser power above.
            result[ProjectorParameter.LaserHours] = new ParameterInfo(ProjectorParameterCategory.Lamps, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.QueryOnly);

            // The two Bounds entries span -1000 to 1000. Their defaults, 320 and 200, equal the
            // outer limits of DigitalPan (-320 to 320) and DigitalTilt (-200 to 200) below.
            result[ProjectorParameter.DigitalZoomBounds] = new ParameterInfo(ProjectorParameterCategory.Placement, ProjectorCommand.DigitalZoomBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.Optional);
            result[ProjectorParameter.DigitalShiftBounds] = new ParameterInfo(ProjectorParameterCategory.Placement, ProjectorCommand.DigitalShiftBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.Optional);
            // Overscan percentage and Aspect Ratio are GetSet enum entries. Aspect Ratio defaults
            // to 7 within a 0 to 8 range.
            result[ProjectorParameter.OverscanPercentage] = new ParameterInfo(ProjectorParameterCategory.Placement, ProjectorCommand.WarpOverscan, typeof(Overscan), "Overscan percentage", 0, 2, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.AspectRatio] = new ParameterInfo(ProjectorParameterCategory.Placement, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", 0, 8, 7, ParameterFlags.GetSet);
            // Digital Zoom runs 0 to 100 with default 0, whereas Pan and Tilt are centred ranges
            // with their default 0 in the middle.
            result[ProjectorParameter.DigitalZoom] = new ParameterInfo(ProjectorParameterCategory.Placement, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Optional);
            result[ProjectorParameter.DigitalPan] = new ParameterInfo(ProjectorParameterCategory.Placement, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Optional);
            // The DigitalTilt key is sent with ProjectorCommand.DigitalTilt but carries the label
            // "Digital Shift", so look it up by key, not by label.
            result[ProjectorParameter.DigitalTilt] = new ParameterInfo(ProjectorParameterCategory.Placement, ProjectorCommand.DigitalTilt, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Optional);

            // Graphic entries follow the 0 to 200, default 100 pattern. Tracking and Sync Level
            // are GetSet, while VGA Phase is Optional.
            result[ProjectorParameter.Tracking] = new ParameterInfo(ProjectorParameterCategory.Graphic, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.GetSet);
            result[ProjectorParameter.SyncLevel] = new ParameterInfo(ProjectorParameterCategory.Graphic, ProjectorCommand.SyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.GetSet);
            result[ProjectorParameter.VGAPhase] = new ParameterInfo(ProjectorParameterCategory.Graphic, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Optional);

            // The two Position entries are the only ones flagged Adjust.
            // GetParameters(ParameterFlags.Adjust) therefore returns these two keys, plus any
            // entry whose flags happen to contain every Adjust bit.
            result[ProjectorParameter.VPosition] = new ParameterInfo(ProjectorParameterCategory.Position, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.Adjust);
            result[ProjectorParameter.HPosition] = new ParameterInfo(ProjectorParameterCategory.Position, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.Adjust);

            // WarpEdge holds the warp mode and every geometry offset. All of them are GetSet, and
            // each numeric one defaults to 0.
            result[ProjectorParameter.WarpMode] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpModeSelect, typeof(WarpMode), "Warp mode", 0, 4, 0, ParameterFlags.GetSet);
            // Keystone ranges are symmetric: horizontal runs -600 to 600 and vertical -400 to 400.
            result[ProjectorParameter.HKeystone] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpKeyStoneH, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.VKeystone] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpKeyStoneV, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.GetSet);
            // Rotation angle spans -100 to 100 around a default of 0.
            result[ProjectorParameter.RotationAngle] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpAngleRotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.GetSet);
            // Both barrel ranges are lopsided at -150 to 300. The default 0 is therefore not the
            // midpoint of the range; the midpoint would be 75.
            result[ProjectorParameter.HBarrel] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpPinCushionBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.VBarrel] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpPinCushionBarrelV, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.GetSet);
            // Across all four corners, every X offset uses -192 to 192 and every Y offset uses
            // -120 to 120.
            result[ProjectorParameter.UpLeftX] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpUpLeftX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.UpLeftY] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpUpLeftY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.UpRightX] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpUpRightX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.UpRightY] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpUpRightY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.LowerLeftX] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpLowLeftX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.LowerLeftY] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpLowLeftY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.LowerRightX] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpLowRightX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.LowerRightY] = new ParameterInfo(ProjectorParameterCategory.WarpEdge, ProjectorCommand.WarpLowRightY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.GetSet);

            // 3D entries are in Video3D. Is3DParameter names DarkTime3D, Dominance3D, Format3D and
            // SyncOffset3D, so the projector-aware filters drop those four keys when Is3DProjector
            // is false.
            result[ProjectorParameter.Format3D] = new ParameterInfo(ProjectorParameterCategory.Video3D, ProjectorCommand.Video3DFormatSelect, typeof(Format3D), "3D format", 0, 5, 1, ParameterFlags.Optional);
            result[ProjectorParameter.DarkTime3D] = new ParameterInfo(ProjectorParameterCategory.Video3D, ProjectorCommand.Video3DDarkTime, typeof(DarkTime3D), "3D Dark time", 0, 2, 0, ParameterFlags.GetSet);
            // Dominance spans 0 to 1 but is typed as the Dominance3D enum rather than bool.
            result[ProjectorParameter.Dominance3D] = new ParameterInfo(ProjectorParameterCategory.Video3D, ProjectorCommand.Video3DDominance, typeof(Dominance3D), "3D Dominance", 0, 1, 0, ParameterFlags.Optional);
            result[ProjectorParameter.SyncOffset3D] = new ParameterInfo(ProjectorParameterCategory.Video3D, ProjectorCommand.Video3DSyncOffset, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.GetSet);
            result[ProjectorParameter.EmitterOutControl3D] = new ParameterInfo(ProjectorParameterCategory.Video3D, ProjectorCommand.Video3DEmitterOutControl, typeof(EmitterOutControl3D), "3D Sync ref", 0, 1, 1, ParameterFlags.Optional);

            // Edge-blend switches are GetSet bool entries defaulting to 0.
            result[ProjectorParameter.EBEnabled] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.LiteLumosEnable, typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.EBPattern] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.LiteLumosPattern, typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.GetSet);
            // These blanking keys (EBTopBlanking and the rest) belong to EdgeBlend, use the
            // TopBlanking, BottomBlanking, LeftBlanking and RightBlanking commands, and run 0 to
            // 500. The keys named TopBlanking and so on further down are a different set: they sit
            // in ResolutionBlanking and use the DynamicBlanking commands.
            result[ProjectorParameter.EBTopBlanking] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.TopBlanking, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.EBBottomBlanking] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.BottomBlanking, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.EBLeftBlanking] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.LeftBlanking, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.EBRightBlanking] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.RightBlanking, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.GetSet);
            // BLU values run 0 to 32, default 0, on each of the four sides.
            result[ProjectorParameter.BLUTop] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.BLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.BLUBottom] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.BLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.BLULeft] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.BLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.BLURight] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.BLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.GetSet);
            // Edge-blend colour components span 0 to 255, the full range of one byte, defaulting
            // to 0.
            result[ProjectorParameter.EBRed] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.EBRed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.EBGreen] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.EBGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.EBBlue] = new ParameterInfo(ProjectorParameterCategory.EdgeBlend, ProjectorCommand.EBBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.GetSet);

            // Sharpness is an Optional int from 0 to 15 with default 10.
            result[ProjectorParameter.Sharpness] = new ParameterInfo(ProjectorParameterCategory.ProcessingVideo, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Optional);
            // The noise-reduction entries share the NoiseReduction enum and its 0 to 3 range.
            // Temporal defaults to 2, and the other four default to 0.
            result[ProjectorParameter.NoiseReductionTemporal] = new ParameterInfo(ProjectorParameterCategory.ProcessingVideo, ProjectorCommand.CineMotionMode, typeof(NoiseReduction), "Temporal", 0, 3, 2, ParameterFlags.GetSet);
            result[ProjectorParameter.NoiseReductionMosquito] = new ParameterInfo(ProjectorParameterCategory.ProcessingVideo, ProjectorCommand.MNR, typeof(NoiseReduction), "Mosquito", 0, 3, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.NoiseReductionBlock] = new ParameterInfo(ProjectorParameterCategory.ProcessingVideo, ProjectorCommand.BNR, typeof(NoiseReduction), "Block", 0, 3, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.NoiseReductionHorizontal] = new ParameterInfo(ProjectorParameterCategory.ProcessingVideo, ProjectorCommand.HNR, typeof(NoiseReduction), "Horizontal", 0, 3, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.NoiseReductionVertical] = new ParameterInfo(ProjectorParameterCategory.ProcessingVideo, ProjectorCommand.VNR, typeof(NoiseReduction), "Vertical", 0, 3, 0, ParameterFlags.GetSet);

            // ResolutionBlanking limits differ by axis: top and bottom run 0 to 360, while left
            // and right run 0 to 534.
            result[ProjectorParameter.TopBlanking] = new ParameterInfo(ProjectorParameterCategory.ResolutionBlanking, ProjectorCommand.DynamicBlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.BottomBlanking] = new ParameterInfo(ProjectorParameterCategory.ResolutionBlanking, ProjectorCommand.DynamicBlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.LeftBlanking] = new ParameterInfo(ProjectorParameterCategory.ResolutionBlanking, ProjectorCommand.DynamicBlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.RightBlanking] = new ParameterInfo(ProjectorParameterCategory.ResolutionBlanking, ProjectorCommand.DynamicBlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.GetSet);

            // Setup entries are mostly GetSet. Orientation is an enum from 0 to 3 with default 0.
            result[ProjectorParameter.Orientation] = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, 0, ParameterFlags.GetSet);
            // Startup Logo defaults to 1 rather than 0.
            result[ProjectorParameter.StartupLogo] = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", 0, 1, 1, ParameterFlags.GetSet);
            result[ProjectorParameter.BlankScreen] = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", 0, 3, 0, ParameterFlags.GetSet);
            // Both trigger keys share the Trigger enum and its 0 to 13 range, differing only in
            // key, command and label.
            result[ProjectorParameter.Trigger1] = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", 0, 13, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.Trigger2] = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", 0, 13, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.AutoSource] = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.GetSet);
            // Screen setting is Optional, unlike the GetSet entries around it.
            result[ProjectorParameter.ScreenSetting] = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", 0, 2, 0, ParameterFlags.Optional);

            // HighAltitude's range starts at 1, not 0, and its default of 2 is the top of the
            // range, so a value of 0 falls outside it. The label contains a double space.
            result[ProjectorParameter.HighAltitude] = new ParameterInfo(ProjectorParameterCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude), "High  Altitude", 1, 2, 2, ParameterFlags.GetSet);

            // OSD entries are all Optional. Menu Position defaults to 4 and Timer defaults to 2,
            // rather than 0.
            result[ProjectorParameter.OSDLanguage] = new ParameterInfo(ProjectorParameterCategory.SetupOSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", 0, 1, 0, ParameterFlags.Optional);
            result[ProjectorParameter.OSDMenuPosition] = new ParameterInfo(ProjectorParameterCategory.SetupOSD, ProjectorCommand.OSDMenuPosition, typeof(OSDMenuPosition), "OSD Menu Position", 0, 4, 4, ParameterFlags.Optional);
            result[ProjectorParameter.OSDTransparency] = new ParameterInfo(ProjectorParameterCategory.SetupOSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", 0, 3, 0, ParameterFlags.Optional);
            result[ProjectorParameter.OSDTimer] = new ParameterInfo(ProjectorParameterCategory.SetupOSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", 0, 3, 2, ParameterFlags.Optional);
            result[ProjectorParameter.OSDMessages] = new ParameterInfo(ProjectorParameterCategory.SetupOSD, ProjectorCommand.OSDMessages, typeof(bool), "OSD Messages", 0, 1, 1, ParameterFlags.Optional);

            // Recall and Save share the MemoryPreset type, the range 0 to 4 and the default 4, but
            // differ in flags: Recall is Optional and Save is SetOnly. Flag filters can therefore
            // return one without the other.
            result[ProjectorParameter.MemoryPresetRecall] = new ParameterInfo(ProjectorParameterCategory.SetupMemory, ProjectorCommand.MemoryPresetRecall, typeof(MemoryPreset), "Recall Preset", 0, 4, 4, ParameterFlags.Optional);
            result[ProjectorParameter.MemoryPresetSave] = new ParameterInfo(ProjectorParameterCategory.SetupMemory, ProjectorCommand.MemoryPresetSave, typeof(MemoryPreset), "Save Preset", 0, 4, 4, ParameterFlags.SetOnly);

            // Network switches are GetSet bools. The NetGigabit key is labelled "Net Mode" and is
            // sent with the Network command.
            result[ProjectorParameter.NetGigabit] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.Network, typeof(bool), "Net Mode", 0, 1, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.DHCP] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.DHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.GetSet);
            // The address fields are Optional strings built with the short overload, so they carry
            // no range or default.
            result[ProjectorParameter.NetIP] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.NetIP, typeof(string), "Net IP", ParameterFlags.Optional);
            result[ProjectorParameter.NetSubnet] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.NetSubnet, typeof(string), "Net Subnet", ParameterFlags.Optional);
            result[ProjectorParameter.NetGateway] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.Optional);
            result[ProjectorParameter.NetDNS] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.Optional);

            // AMX Control defaults to 1, while Net Power defaults to 0.
            result[ProjectorParameter.AMXControl] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.AMXControl, typeof(bool), "AMX Control", 0, 1, 1, ParameterFlags.GetSet);
            result[ProjectorParameter.NetPower] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.NetPower, typeof(bool), "Net Power", 0, 1, 0, ParameterFlags.GetSet);
            // Net MAC is typed and flagged the same way as the address strings above.
            result[ProjectorParameter.NetMAC] = new ParameterInfo(ProjectorParameterCategory.SetupNetwork, ProjectorCommand.NetMAC, typeof(string), "Net MAC", ParameterFlags.Optional);

            // Control entries are GetSet bools, both defaulting to 0. The DouserState key is
            // labelled "Shutter state".
            result[ProjectorParameter.DouserState] = new ParameterInfo(ProjectorParameterCategory.Control, ProjectorCommand.DouserState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.PowerStatus] = new ParameterInfo(ProjectorParameterCategory.Control, ProjectorCommand.PowerStatus, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.GetSet);

            // Information entries are QueryOnly and use the short overload. All of them are
            // strings except ActiveSource.
            result[ProjectorParameter.FirmwareVersion] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "S/W version", ParameterFlags.QueryOnly);
            result[ProjectorParameter.SerialNumber] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.QueryOnly);
            result[ProjectorParameter.ModelName] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.QueryOnly);
            // ActiveSource uses the same Input enum as InputSource but is QueryOnly, so it can be
            // read but not set.
            result[ProjectorParameter.ActiveSource] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.ActiveSource, typeof(Input), "Active Source", ParameterFlags.QueryOnly);
            result[ProjectorParameter.DisplayMode] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.DisplayMode, typeof(string), "Signal", ParameterFlags.QueryOnly);
            result[ProjectorParameter.HRefresh] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.QueryOnly);
            result[ProjectorParameter.VRefresh] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.QueryOnly);
            result[ProjectorParameter.PixelClock] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.QueryOnly);
            result[ProjectorParameter.TotalHours] = new ParameterInfo(ProjectorParameterCategory.Information, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.QueryOnly);

            // Status readings are QueryOnly strings, apart from AltitudeInformation, which is
            // typed AltitudeInfo. Altitude and AltitudeInformation share the label "Altitude".
            result[ProjectorParameter.ACVoltage] = new ParameterInfo(ProjectorParameterCategory.Status, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.QueryOnly);
            result[ProjectorParameter.Altitude] = new ParameterInfo(ProjectorParameterCategory.Status, ProjectorCommand.Altitude, typeof(string), "Altitude", ParameterFlags.QueryOnly);
            result[ProjectorParameter.Pressure] = new ParameterInfo(ProjectorParameterCategory.Status, ProjectorCommand.Pressure, typeof(string), "Pressure", ParameterFlags.QueryOnly);
            result[ProjectorParameter.AltitudeInformation] = new ParameterInfo(ProjectorParameterCategory.Status, ProjectorCommand.AltitudeInformation, typeof(AltitudeInfo), "Altitude", ParameterFlags.QueryOnly);

            // ReadLaserPower stays in Status while the two temperature reads go into Temperatures,
            // although all three are QueryOnly ints.
            result[ProjectorParameter.ReadLaserPower] = new ParameterInfo(ProjectorParameterCategory.Status, ProjectorCommand.ReadLaserPower, typeof(int), "Laser Power", ParameterFlags.QueryOnly);
            result[ProjectorParameter.ReadPowerInTemp] = new ParameterInfo(ProjectorParameterCategory.Temperatures, ProjectorCommand.ReadPowerInTemp, typeof(int), "Power In Temp", ParameterFlags.QueryOnly);
            result[ProjectorParameter.ReadDMDTemp] = new ParameterInfo(ProjectorParameterCategory.Temperatures, ProjectorCommand.ReadDMDTemp, typeof(int), "DMD Temp", ParameterFlags.QueryOnly);

            // Error status is typed as the ErrorStatus enum, whereas ErrorCode is plain text.
            result[ProjectorParameter.ErrorStatus] = new ParameterInfo(ProjectorParameterCategory.ErrorStatus, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.QueryOnly);
            result[ProjectorParameter.ErrorCode] = new ParameterInfo(ProjectorParameterCategory.ErrorStatus, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.QueryOnly);

            // IR Enable defaults to 1, and IR Code spans 0 to 99 with default 0.
            result[ProjectorParameter.IREnable] = new ParameterInfo(ProjectorParameterCategory.System, ProjectorCommand.IRSensor1Enable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.GetSet);
            result[ProjectorParameter.IRCode] = new ParameterInfo(ProjectorParameterCategory.System, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.GetSet);


            // Picture-in-picture entries are GetSet. PIP Input defaults to 1 within its 0 to 6
            // range, while the other two default to 0.
            result[ProjectorParameter.PipMode] = new ParameterInfo(ProjectorParameterCategory.PictureinPicture, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", 0, 1, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.PipInput] = new ParameterInfo(ProjectorParameterCategory.PictureinPicture, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 6, 1, ParameterFlags.GetSet);
            result[ProjectorParameter.PipPosition] = new ParameterInfo(ProjectorParameterCategory.PictureinPicture, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, 0, ParameterFlags.GetSet);

            // The power automation switches are GetSet bools defaulting to 0.
            result[ProjectorParameter.AutoPowerOff] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.AutoPowerOn] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.GetSet);
            result[ProjectorParameter.SchedulePower] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.GetSet);
            // Schedule day and time values are GetSet strings built with the short overload, so
            // the table places no range or default on them.
            result[ProjectorParameter.Schedule1OnDay] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.GetSet);
            result[ProjectorParameter.Schedule1OnTime] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.GetSet);
            result[ProjectorParameter.Schedule1OffDay] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.GetSet);
            result[ProjectorParameter.Schedule1OffTime] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.GetSet);
            result[ProjectorParameter.Schedule2OnDay] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.GetSet);
            result[ProjectorParameter.Schedule2OnTime] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.GetSet);
            result[ProjectorParameter.Schedule2OffDay] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.GetSet);
            result[ProjectorParameter.Schedule2OffTime] = new ParameterInfo(ProjectorParameterCategory.AutoManager, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.GetSet);

            // Date and Time are strings with no range, like the schedule fields.
            result[ProjectorParameter.Date] = new ParameterInfo(ProjectorParameterCategory.Date_Time, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.GetSet);
            result[ProjectorParameter.Time] = new ParameterInfo(ProjectorParameterCategory.Date_Time, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.GetSet);
            // Timezone is a signed int from -11 to 12 with default 0, which gives 24 possible
            // values.
            result[ProjectorParameter.Timezone] = new ParameterInfo(ProjectorParameterCategory.Date_Time, ProjectorCommand.Timezone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.GetSet);
            // The finished dictionary goes back to the Parameters getter, which stores it in
            // _parameters.
            return result;
        }

        /// <summary>
        /// Returns every key whose entry has the given Category, in the dictionary's enumeration
        /// order. A category with no entries gives an empty list, not null. It reads the table
        /// through Parameters, which builds it if needed.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(ProjectorParameterCategory category) {
            List<ProjectorParameter> result = new List<ProjectorParameter>();

            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters) {
                if (item.Value.Category == category) {
                    result.Add(item.Key);
                }
            }

            // A new list is built on every call, so callers may change it without affecting the
            // table.
            return result;
        }

        /// <summary>
        /// Keeps entries that have every requested bit set. (Flags &amp; flags) must equal flags
        /// itself, so extra bits on an entry are allowed, but a missing requested bit excludes it.
        /// Passing a zero value makes the test (x &amp; 0) == 0, which holds for every entry, so
        /// the whole table is returned.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(ParameterFlags flags) {
            List<ProjectorParameter> result = new List<ProjectorParameter>();
            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters) {
                // For example, a request for GetSet keeps each GetSet entry and also any entry
                // whose Flags hold all of GetSet's bits alongside others.
                if ((item.Value.Flags & flags) == flags) {
                    result.Add(item.Key);
                }
            }

            return result;
        }

        /// <summary>
        /// Applies the same flag test as the overload above, then narrows by projector. 3D keys are
        /// kept only when Is3DProjector is true, and Diagnostics entries are kept only when
        /// LampCount is 1, 2 or 4 and the key is in the matching lamp list. Every other entry that
        /// passes the flag test is added unchanged.
        /// </summary>
        public static List<ProjectorParameter> GetParameters(Projector projector, ParameterFlags flags) {
            List<ProjectorParameter> result = new List<ProjectorParameter>();
            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters) {
                ProjectorParameter parameter = item.Key;
                if ((item.Value.Flags & flags) == flags) {
                    // Because || short-circuits, Is3DParameter is consulted only when
                    // Is3DProjector is false. On a 3D projector, every flag-matching key moves on
                    // to the category test.
                    if (projector.Is3DProjector || (Is3DParameter(parameter) == false)) {
                        // Only Diagnostics entries are filtered by lamp count; entries in all
                        // other categories skip the lamp checks.
                        if (item.Value.Category == ProjectorParameterCategory.Diagnostics) {
                            // Each lamp count picks its own list, and the lists nest: single sits
                            // inside dual, and dual inside quad. For example, with LampCount 2,
                            // Lamp2Hours is kept and Lamp3Hours is not. With LampCount 3 or 0,
                            // none of the three branches match, so every Diagnostics entry is
                            // dropped.
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter)) {
                                result.Add(item.Key);
                            } else if (projector.LampCount == 2 && IsDualLampParameter(parameter)) {
                                result.Add(item.Key);
                            } else if (projector.LampCount == 4 && IsQuadLampParameter(parameter)) {
                                result.Add(item.Key);
                            }
                        } else {
                            result.Add(item.Key);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetParameters(Projector, ParameterFlags) step for step but collects the
        /// ParameterInfo records instead of the keys. The two methods must be changed together, or
        /// callers listing keys and callers listing records will disagree.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags) {
            List<ParameterInfo> result = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters) {
                ProjectorParameter parameter = item.Key;
                if ((item.Value.Flags & flags) == flags) {
                    if (projector.Is3DProjector || (Is3DParameter(parameter) == false)) {
                        if (item.Value.Category == ProjectorParameterCategory.Diagnostics) {
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter)) {
                                result.Add(item.Value);
                            } else if (projector.LampCount == 2 && IsDualLampParameter(parameter)) {
                                result.Add(item.Value);
                            } else if (projector.LampCount == 4 && IsQuadLampParameter(parameter)) {
                                result.Add(item.Value);
                            }
                        } else {
                            result.Add(item.Value);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A category filter that returns the matching ParameterInfo records as an array, or an
        /// empty array when nothing matches. Like the other filters, it reads the table through
        /// Parameters.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(ProjectorParameterCategory category) {
            List<ParameterInfo> result = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorParameter, ParameterInfo> item in Parameters) {
                if (item.Value.Category == category) {
                    result.Add(item.Value);
                }
            }

            // ToArray gives the caller its own array, but the ParameterInfo objects inside it are
            // the same instances held in the table.
            return result.ToArray();
        }

        /// <summary>
        /// A fixed list of keys treated as 3D-only; any key not named in the cases falls through
        /// and returns false.
        /// </summary>
        public static bool Is3DParameter(ProjectorParameter parameter) {
            switch (parameter) {
                case ProjectorParameter.Boost3D:
                case ProjectorParameter.DarkTime3D:
                case ProjectorParameter.Dominance3D:
                case ProjectorParameter.DualMode3D:
                case ProjectorParameter.FlipEye3D:
                case ProjectorParameter.Force3D:
                case ProjectorParameter.Format3D:
                case ProjectorParameter.FrameRate3D:
                case ProjectorParameter.SyncOffset3D:
                case ProjectorParameter.ThreeDSync:
                case ProjectorParameter.ThreeDEmitterOutControl:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Lamp-1 keys plus LampStatus, matched when a projector reports LampCount 1.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorParameter parameter) {
            switch (parameter) {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Mode:
                case ProjectorParameter.Lamp1Power:
                case ProjectorParameter.LampStatus:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The single-lamp set plus the lamp-2 keys and LampSelect, matched when LampCount is 2.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorParameter parameter) {
            switch (parameter) {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Mode:
                case ProjectorParameter.Lamp1Power:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp2Mode:
                case ProjectorParameter.Lamp2Power:
                case ProjectorParameter.LampSelect:
                case ProjectorParameter.LampStatus:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The dual-lamp set plus the lamp-3 and lamp-4 keys, matched when LampCount is 4. The
        /// three lists are cumulative, so a new lamp-1 key must be added to all three.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorParameter parameter) {
            switch (parameter) {
                case ProjectorParameter.Lamp1Hours:
                case ProjectorParameter.Lamp1Mode:
                case ProjectorParameter.Lamp1Power:
                case ProjectorParameter.Lamp2Hours:
                case ProjectorParameter.Lamp2Mode:
                case ProjectorParameter.Lamp2Power:
                case ProjectorParameter.Lamp3Hours:
                case ProjectorParameter.Lamp3Mode:
                case ProjectorParameter.Lamp3Power:
                case ProjectorParameter.Lamp4Hours:
                case ProjectorParameter.Lamp4Mode:
                case ProjectorParameter.Lamp4Power:
                case ProjectorParameter.LampSelect:
                case ProjectorParameter.LampStatus:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The lazy entry point to the table. The first read calls CreateParameterTable and caches
        /// the result in _parameters, and later reads return that same dictionary. Callers get the
        /// shared instance, not a copy, so any change made through it is seen by every filter
        /// method.
        /// </summary>
        public static Dictionary<ProjectorParameter, ParameterInfo> Parameters {
            get {
                // Only this getter assigns _parameters, and the filter methods read the table
                // through it.
                if (_parameters == null) {
                    _parameters = CreateParameterTable();
                }

                return _parameters;
            }
        }
    }
}
