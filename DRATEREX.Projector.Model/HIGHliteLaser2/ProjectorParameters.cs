/*
 * Builds and queries one lookup table that maps each ProjectorCommand to a ParameterInfo holding
 * its category, value type, display text and flags, and for many rows two or three numbers. The
 * table is built once, on the first read of the Parameters property. Each of the five
 * GetParameters and GetParameterInfo overloads reads it through that property, so whichever query
 * runs first triggers the build. Those queries scan the whole table and filter by category, by
 * flags, or by flags plus the 3D support and lamp count of a given Projector. Each query returns a
 * new list or array, so callers can change the result without touching the shared table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    /// <summary>
    /// Projector Parameters
    ///</summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Filled only by the Parameters getter on first read. The static query methods read the
        /// table through that getter.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        // -- Methods -------------------------------------------------------------

        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Rows are stored through the indexer rather than Add. If the same ProjectorCommand
            // were assigned twice, the later row would replace the earlier one without an
            // exception, so a new row must use a key not already present here. Every call builds a
            // fresh dictionary, and only the Parameters getter keeps the result. A table obtained
            // by calling this method directly is a separate copy that the query methods never see.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Command-only commands don't have a value, and can't be read or written, so there's no need to populate the parameter info table.
            parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            // This is the five-argument form of the constructor: category, command, value type,
            // display text and flags, with no numbers. Rows built this way carry no numeric
            // arguments. The numeric forms appear further down for the int rows and some of the
            // bool rows.
            parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Projector, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);

            // Source
            parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputHL), "Input source", ParameterFlags.Basic);
            // TestPattern shares the Input category with the Input row, so
            // GetParameters(CommandCategory.Input) returns both commands.
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.Basic);

            // Lens
            parameters[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.LensLock, ProjectorCommand.LensLock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.Basic);

            // Color
            parameters[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Basic);
            // ColorMode and ColorTemperature share the Color category with ColorSpace but carry
            // InstallerOnly instead of Basic. A category query for Color returns all three rows
            // whatever their flags. Category and flags are separate filters, and editing one here
            // does not change the other.
            parameters[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorTemperature] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour Temperature", ParameterFlags.InstallerOnly);
            // Although it sits under the Color heading, this row is in the ColorMax category, the
            // same one used by the eight MCGD rows that follow. A query for
            // CommandCategory.ColorMax therefore yields nine entries: this enum-typed row plus the
            // eight int rows.
            parameters[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax1), "ColorMax", ParameterFlags.InstallerOnly);

            // ColorMax
            parameters[ProjectorCommand.UserMCGDRX] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.UserMCGDRX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.InstallerOnly);
            // Each MCGD row uses the eight-argument constructor and passes 0, 999 and 0 between
            // the display text and the flags. The rows differ only in command key and display
            // text. Adding another one means copying this shape with a new ProjectorCommand key,
            // because reusing a key would overwrite that row.
            parameters[ProjectorCommand.UserMCGDRY] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.UserMCGDRY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserMCGDGX] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.UserMCGDGX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserMCGDGY] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.UserMCGDGY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserMCGDBX] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.UserMCGDBX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserMCGDBY] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.UserMCGDBY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserMCGDWX] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.UserMCGDWX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserMCGDWY] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.UserMCGDWY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.InstallerOnly);

            // ColorMax2D
            parameters[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.InstallerOnly);
            // The ColorMax2D group holds fourteen rows: an X and a Y entry for each of the letters
            // R, G, B, C, M, Y and W. All are int rows with 0, 999 and 0 and the InstallerOnly
            // flag.
            parameters[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.ColorMax2D, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.InstallerOnly);

            // ColorMax3D
            parameters[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.InstallerOnly);
            // These ColorMax3D rows reuse the display text of the ColorMax2D rows exactly. Only
            // the command key, with its trailing 2, and the category tell them apart. A list of
            // both groups shown by label alone will show each label twice.
            parameters[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.ColorMax3D, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.InstallerOnly);

            // ColorManagement
            parameters[ProjectorCommand.ColorRedHue] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorRedHue, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.InstallerOnly);
            // The twenty-one ColorManagement rows are six hue, six saturation, six gain and three
            // white balance entries. All of them pass 0, 200 and 100 with InstallerOnly. The third
            // number sits halfway between the first two, and the same triple recurs for many int
            // rows below.
            parameters[ProjectorCommand.ColorGreenHue] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorGreenHue, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorBlueHue] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorBlueHue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorCyanHue] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorCyanHue, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorMagentaHue] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorMagentaHue, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorYellowHue] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorYellowHue, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorRedSaturation] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorRedSaturation, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorGreenSaturation] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorGreenSaturation, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorBlueSaturation] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorBlueSaturation, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorCyanSaturation] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorCyanSaturation, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorMagentaSaturation] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorMagentaSaturation, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorYellowSaturation] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorYellowSaturation, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorRedGain] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorRedGain, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorGreenGain] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorGreenGain, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorBlueGain] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorBlueGain, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorCyanGain] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorCyanGain, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorMagentaGain] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorMagentaGain, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorYellowGain] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorYellowGain, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            // The white balance rows stay in ColorManagement. A ManualColor category query does
            // not return them, even though the next group also has red, green and blue rows.
            parameters[ProjectorCommand.ColorWhiteBalanceRed] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorWhiteBalanceGreen] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.ColorWhiteBalanceBlue] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.InstallerOnly);

            // DCI
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ManualColor, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            // This group sits under the DCI heading but uses the ManualColor category. Its keys,
            // RedGain, GreenGain and so on, are distinct from the ColorRedGain family in
            // ColorManagement. The labels differ only by case, Red gain here against Red Gain
            // there, so the two families must be told apart by key or by category.
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ManualColor, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ManualColor, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.ManualColor, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.ManualColor, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.ManualColor, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.InstallerOnly);

            // Image
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.InstallerOnly);
            // Brightness, Contrast, Hue and Saturation share the 0, 200, 100 triple and
            // InstallerOnly. Gamma, Freeze and DynamicBlack in the same Image category are Basic.
            // A category query for Image returns all seven rows regardless of flags.
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.InstallerOnly);
            // Gamma is typed by the Gamma1 enum and uses the five-argument form with no numbers,
            // unlike its int neighbours.
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma1), "Gamma", ParameterFlags.Basic);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.InstallerOnly);
            // Freeze is a bool row that still passes 0, 1 and 0, while bool rows such as
            // EdgeBlendStatus, PipMode or OSDMessageBox pass no numbers. Whether a bool row
            // carries numbers depends only on which constructor its line uses.
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze", 0, 1, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", 0, 1, 0, ParameterFlags.Basic);

            // Laser
            parameters[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.LaserPower, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Basic);
            // LaserPower is the only row whose first number is above zero. It passes 30, 100 and
            // 100, so its third number equals its second.
            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.LaserPower, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.Basic);
            // LaserHours is an int row marked ReadOnly and built without numbers, so an int value
            // type alone does not mean a numeric triple was supplied. LaserPowerInfo, further
            // down, is a separate ReadOnly int row in InformationLaser.
            parameters[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.LaserPower, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.ReadOnly);

            // Image Transform
            parameters[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.ImageTransform, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.InstallerOnly);
            // The two Bounds rows pass -1000 and 1000, with third numbers of 320 and 200. Those
            // third numbers equal the outer limits given to DigitalPan (-320 to 320) and
            // DigitalScan (-200 to 200) below. Editing one pair of numbers leaves the other
            // unchanged.
            parameters[ProjectorCommand.DigitalScanBounds] = new ParameterInfo(CommandCategory.ImageTransform, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.InstallerOnly);

            // Overscan and AspectRatio are enum rows in Image2, and DigitalZoom joins them there.
            // DigitalPan and DigitalScan, listed right beside DigitalZoom, belong to
            // ImageTransform with the Bounds rows.
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Image2, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Basic);

            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Image2, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Basic);

            // DigitalZoom is the only int row in Image2. It passes 0, 100 and 0, unlike the signed
            // pan and shift rows that follow it.
            parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Image2, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.InstallerOnly);
            // DigitalPan passes -320, 320 and 0 and lives in ImageTransform, so
            // GetParameterInfo(CommandCategory.Image2) does not return it.
            parameters[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.ImageTransform, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.InstallerOnly);
            // DigitalScan is labelled Digital Shift, and its Bounds row is labelled Digital Shift
            // Bounds, so for this pair the key and the label use different words.
            parameters[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.ImageTransform, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.InstallerOnly);

            // VGA
            parameters[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Basic);
            // The VGA rows all pass 0, 200 and 100, but their flags differ: Tracking and Sync
            // Level are Basic, while VGAPhase is InstallerOnly.
            parameters[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Basic);
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.InstallerOnly);
            // VPosition and HPosition are the only rows in the table marked Getable. They sit in
            // HVPosition rather than VGASetup, so a VGASetup query returns just the three rows
            // above.
            parameters[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.HVPosition, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.Getable);
            parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.HVPosition, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.Getable);

            // Geometry
            parameters[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.Basic);
            // The keystone limits differ: horizontal passes -600 and 600, vertical -400 and 400.
            // Both pass 0 as the third number and both are in Geometry.
            parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Basic);
            // Rotation is listed under Geometry but belongs to the Warp category with the eight
            // Corner4 rows. A Warp query therefore returns nine rows. A Geometry query returns
            // five: ActiveWarp, the two keystone rows and the two pin barrel rows.
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Basic);
            // Both pin barrel rows are lopsided around zero, passing -150, 300 and 0.
            parameters[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Basic);
            // Each corner has an X row with -192, 192 and 0 and a Y row with -120, 120 and 0. A
            // copied row for a new corner must keep the numbers of its own axis.
            parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Basic);

            // 3D
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Setting3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.InstallerOnly);
            // Format3D, DarkTime3D, Dominance3D, SynchOffset3D and SyncRef3D are named in
            // Is3DParameter. The projector-aware queries drop these rows when Is3DProjector is
            // false.
            parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Setting3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Basic);
            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Setting3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.InstallerOnly);
            // SyncOffset3D is in the Dual3D category and is not named by Is3DParameter, so it
            // stays in projector-aware results even for a projector without 3D. SynchOffset3D on
            // the next row has the same label, 3D sync offset, yet it is removed for such a
            // projector.
            parameters[ProjectorCommand.SyncOffset3D] = new ParameterInfo(CommandCategory.Dual3D, ProjectorCommand.SyncOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Basic);
            parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Setting3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Basic);
            parameters[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.Setting3D, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.InstallerOnly);

            // Expandable
            parameters[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.Basic);
            // The two edge blend bool rows use the five-argument form with no numbers, unlike
            // Freeze or AutoSource, which pass 0, 1 and 0.
            parameters[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.Basic);
            // The four Blanking rows share 0, 500 and 0 and the Blanking category. The rows
            // labelled Top Blanking and so on under the Screen Mask heading are separate EdgeBlend
            // keys, in ScreenMask, with other numbers.
            parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Basic);
            // The four BLU side rows pass 0, 32 and 0. The four colour and All rows that follow
            // pass 0, 255 and 0. All of them are EdgeBlending and Basic.
            parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.Basic);
            // The left and right start rows pass 710 as the second number, and the top and bottom
            // start rows pass 390.
            parameters[ProjectorCommand.EdgeBlendLeftStart] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendLeftStart, typeof(int), "EB Left Start", 0, 710, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendRightStart] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendRightStart, typeof(int), "EB Right Start", 0, 710, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendTopStart] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendTopStart, typeof(int), "EB Top Start", 0, 390, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBottomStart] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBottomStart, typeof(int), "EB Bottom Start", 0, 390, 0, ParameterFlags.Basic);
            // The two gamma adjust rows are the only signed rows in EdgeBlending, passing -100,
            // 100 and 0.
            parameters[ProjectorCommand.EdgeBlendGammaAdjust] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendGammaAdjust, typeof(int), "EB Gamma Adjust", -100, 100, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendBLUGammaAdjust] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUGammaAdjust, typeof(int), "EB BLU Gamma Adjust", -100, 100, 0, ParameterFlags.Basic);

            //Sharpness
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Image3, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.InstallerOnly);

            //Noise Reduction
            parameters[ProjectorCommand.TemporalNoiseReduction] = new ParameterInfo(CommandCategory.Image3, ProjectorCommand.TemporalNoiseReduction, typeof(NoiseReduction), "Temporal", ParameterFlags.Basic);
            // The five noise reduction rows share the NoiseReduction enum type and the Image3
            // category with Sharpness, which passes 0, 15 and 10. A query for Image3 returns those
            // six rows.
            parameters[ProjectorCommand.BlockNoiseReduction] = new ParameterInfo(CommandCategory.Image3, ProjectorCommand.BlockNoiseReduction, typeof(NoiseReduction), "Block", ParameterFlags.Basic);
            parameters[ProjectorCommand.MosquitoNoiseReduction] = new ParameterInfo(CommandCategory.Image3, ProjectorCommand.MosquitoNoiseReduction, typeof(NoiseReduction), "Mosquito", ParameterFlags.Basic);
            parameters[ProjectorCommand.HorizontalNoiseReduction] = new ParameterInfo(CommandCategory.Image3, ProjectorCommand.HorizontalNoiseReduction, typeof(NoiseReduction), "Horizontal", ParameterFlags.Basic);
            parameters[ProjectorCommand.VerticalNoiseReduction] = new ParameterInfo(CommandCategory.Image3, ProjectorCommand.VerticalNoiseReduction, typeof(NoiseReduction), "Vertical", ParameterFlags.Basic);

            //Screen Mask
            parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.ScreenMask, ProjectorCommand.EdgeBlendTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Basic);
            // The Screen Mask rows are keyed EdgeBlendTop, EdgeBlendBottom, EdgeBlendLeft and
            // EdgeBlendRight, but they sit in ScreenMask with Blanking labels. Top and bottom pass
            // 360 as the second number, left and right pass 534. Their labels differ from the
            // Blanking category rows only by capitalisation, as in Top Blanking against Top
            // blanking.
            parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.ScreenMask, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.ScreenMask, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.ScreenMask, ProjectorCommand.EdgeBlendRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Basic);

            //Installation
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.SetupOrientation, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.Basic);
            // StartupLogo passes 0, 1 and 1, so its third number is the upper one, unlike
            // AutoSource in the same category at 0, 1 and 0.
            parameters[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.SetupOrientation, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", 0, 1, 1, ParameterFlags.Basic);
            parameters[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.SetupOrientation, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Basic);
            // Trigger1 and Trigger2 share the Trigger enum type and differ only in key and label.
            parameters[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.SetupOrientation, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Basic);
            parameters[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.SetupOrientation, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Basic);
            parameters[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.SetupOrientation, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.SetupOrientation, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.SetupOrientation, ProjectorCommand.HighAltitude, typeof(Altitude), "High  Altitude", ParameterFlags.Basic);
            // WarpCustom is the only row under this heading in the Installation category; every
            // other row here is SetupOrientation. A SetupOrientation query does not return it.
            parameters[ProjectorCommand.WarpCustom] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.WarpCustom, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Basic);

            //OSD
            parameters[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDLanguage, typeof(OSDLanguage2), "OSD Language", ParameterFlags.InstallerOnly);
            // All five OSD rows are InstallerOnly and in OSDSetting. Four are enum-typed, and
            // OSDMessageBox is a bool built without numbers.
            parameters[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.InstallerOnly);

            //MemoryPreset
            parameters[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", 0, 4, ParameterFlags.InstallerOnly);
            // RecallPreset passes two numbers, 0 and 4, through the seven-argument constructor.
            // SavePreset uses the same MemoryPreset type with no numbers and the WriteOnly flag.
            // SavePreset is the only row built with WriteOnly, so a WriteOnly flags query returns
            // it.
            parameters[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.WriteOnly);

            //NetworkControl
            parameters[ProjectorCommand.NetworkControl] = new ParameterInfo(CommandCategory.NetworkControl, ProjectorCommand.NetworkControl, typeof(NetworkMode), "Net Mode", ParameterFlags.Basic);
            // The network rows are split across two categories. Net Mode, DHCP and Net Power are
            // NetworkControl, while the address strings, AMX Control and the MAC row are Network.
            parameters[ProjectorCommand.NetworkDhcp] = new ParameterInfo(CommandCategory.NetworkControl, ProjectorCommand.NetworkDhcp, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.Basic);
            // The address rows are InstallerOnly strings, and the table passes no numbers for
            // them.
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.InstallerOnly);
            parameters[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.InstallerOnly);
            // LanAmxControl is the only Basic row in the Network category, and it passes 0, 1 and
            // 1.
            parameters[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", 0, 1, 1, ParameterFlags.Basic);
            parameters[ProjectorCommand.LanPower] = new ParameterInfo(CommandCategory.NetworkControl, ProjectorCommand.LanPower, typeof(bool), "Net Power", 0, 1, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.InstallerOnly);

            //Lamp
            parameters[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Basic);
            // ShutterState and PowerState are bool rows in the Lamp category, each passing 0, 1
            // and 0 with the Basic flag.
            parameters[ProjectorCommand.PowerState] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PowerState, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Basic);

            //Parameters
            parameters[ProjectorCommand.Version] = new ParameterInfo(CommandCategory.Parameters, ProjectorCommand.Version, typeof(string), "S/W version", ParameterFlags.ReadOnly);
            // The identity and signal rows are ReadOnly strings. Version and SerialNumber are in
            // the Parameters category, while ModelName through TotalHours are in Information, so
            // those two category queries return different parts of this block.
            parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Parameters, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.ReadOnly);

            //Power Supply
            parameters[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.InformationLaser, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.ReadOnly);

            //Thermostat
            parameters[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.InformationLaser, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.ReadOnly);
            // The rows under the Thermostat heading use several categories. The two altitude rows
            // and LaserPowerInfo are InformationLaser. Pressure is Thermostat, PowerInTemperature
            // is CoolingFan and DMDTemp is InformationPwrDMDTemp. A Thermostat query returns only
            // Pressure.
            parameters[ProjectorCommand.Pressure] = new ParameterInfo(CommandCategory.Thermostat, ProjectorCommand.Pressure, typeof(string), "Pressure", ParameterFlags.ReadOnly);
            // AltitudeInfo and AtmosphereAltitude share the label Altitude and the
            // InformationLaser category. One is typed AltitudeInfo and the other string, so only
            // the key separates them.
            parameters[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.InformationLaser, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.InformationLaser, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.CoolingFan, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.InformationPwrDMDTemp, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.ReadOnly);

            //Error State
            parameters[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.InformationErrorStatus, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.InformationErrorStatus, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.ReadOnly);

            //Remote
            parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.InfraredControl, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.Basic);
            // IRCode passes 0, 99 and 0, and IREnable above it passes 0, 1 and 1; both are Basic
            // in InfraredControl.
            parameters[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.InfraredControl, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Basic);

            //Picture in Picture
            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Basic);
            // PipMode is a bool without numbers, and the PIP input and position rows are
            // enum-typed; all three are Basic in the PIP category.
            parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInputEV), "PIP Input", ParameterFlags.Basic);
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Basic);

            //Timers
            parameters[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Basic);
            // The three power switches are bool rows with 0, 1 and 0, and the eight schedule rows
            // that follow are strings without numbers. All are Basic in Schedule, so a Schedule
            // query returns eleven rows.
            parameters[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.Basic);
            parameters[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Basic);
            parameters[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Basic);
            parameters[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Basic);
            parameters[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Basic);
            parameters[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Basic);
            parameters[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Basic);
            parameters[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Basic);
            parameters[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Basic);
            
            //DateTime
            parameters[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.SystemClock, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Basic);
            // Date and Time are plain strings, so this table imposes no format on them.
            parameters[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.SystemClock, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Basic);
            // TimeZone passes -11, 12 and 0; its two outer numbers are not symmetric about zero.
            parameters[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.SystemClock, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Basic);

            // Custom mask
            parameters[ProjectorCommand.CustomMask] = new ParameterInfo(CommandCategory.CustomMask, ProjectorCommand.CustomMask, typeof(CustomMask), "Custom Mask", ParameterFlags.Basic);


            // The table is handed back without being stored here; the Parameters getter assigns it
            // to _parameters.
            return parameters;
        }

        // -- Static Methods ------------------------------------------------------

        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Collects the keys of every row whose category equals the one given. A category that
            // no row carries yields an empty list, not null. The order follows the dictionary's
            // enumeration, and nothing sorts it.
            List<ProjectorCommand> parametersList = new List<ProjectorCommand>();

            // Reading Parameters here builds the table on the first call made by any of the query
            // methods.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    parametersList.Add(pair.Key);
                }
            }

            return parametersList;
        }

        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Keeps a row when its flags contain every bit of the requested flags, regardless of
            // category. No projector is involved, so 3D and lamp rows are not filtered here.
            List<ProjectorCommand> parametersList = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The test (row & requested) == requested demands all requested bits and allows
                // extra ones. Asking for ReadOnly returns Version, SerialNumber and any other row
                // whose flags include those bits. Asking for two flags combined returns only rows
                // carrying both. A requested value of zero matches every row, because anything
                // ANDed with zero is zero.
                if ((pair.Value.Flags & flags) == flags)
                {
                    parametersList.Add(pair.Key);
                }
            }

            return parametersList;
        }


        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
         {
            // Works like the flags-only overload, then filters against the given projector. 3D
            // rows are dropped for a projector that is not 3D, and UHP_Mask rows are kept only
            // when they fit the lamp count. The projector is read only for rows that already pass
            // the flags test.
            List<ProjectorCommand> parametersList = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand parameter = pair.Key;

                if ((pair.Value.Flags & flags) == flags)
                {
                    // The 3D check runs before the lamp check. Enable3D is in Is3DParameter and in
                    // every lamp list, yet it is dropped for a non-3D projector whatever its lamp
                    // count.
                    if (!projector.Is3DProjector && Is3DParameter(parameter))
                        continue;

                    // Only UHP_Mask rows go through the lamp filter; rows of any other category
                    // are added once they pass the flags and 3D checks.
                    if (pair.Value.Category == CommandCategory.UHP_Mask)
                    {
                        // The lamp count picks which list applies. With LampCount 2, a UHP_Mask
                        // row for LampPower2 is added but one for LampPower3 is not. With any
                        // count other than 1, 2 or 4, such as 0 or 3, no UHP_Mask row is added.
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            parametersList.Add(pair.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            parametersList.Add(pair.Key);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            parametersList.Add(pair.Key);
                    }
                    else
                    {
                        parametersList.Add(pair.Key);
                    }
                }
            }

            return parametersList;
        }

        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Applies the same flags, 3D and lamp-count rules as the projector overload of
            // GetParameters, but collects the ParameterInfo rows instead of their keys. The two
            // methods repeat that logic line for line. A rule changed in one must also change in
            // the other, or their results will describe different rows.
            List<ParameterInfo> parametersList = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand parameter = pair.Key;

                if ((pair.Value.Flags & flags) == flags)
                {
                    // This is the same 3D filter: for a non-3D projector, Format3D, DarkTime3D and
                    // the other listed 3D rows are skipped.
                    if (!projector.Is3DProjector && Is3DParameter(parameter))
                        continue;

                    if (pair.Value.Category == CommandCategory.UHP_Mask)
                    {
                        // This is the same lamp-count choice; counts outside 1, 2 and 4 drop every
                        // UHP_Mask row.
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            parametersList.Add(pair.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            parametersList.Add(pair.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            parametersList.Add(pair.Value);
                    }
                    else
                    {
                        parametersList.Add(pair.Value);
                    }
                }
            }

            return parametersList;
        }

        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Filters one category into a list, then copies that list into an array with ToArray.
            // A category that no row carries gives an empty array, not null.
            List<ParameterInfo> parametersList = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    parametersList.Add(pair.Value);
                }
            }

            return parametersList.ToArray();
        }

        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Treats a command as 3D only if it is one of the twelve listed cases; anything else,
            // such as SyncOffset3D, gives false. A new 3D command must be added here to be hidden
            // from non-3D projectors.
            switch (parameter)
            {
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Input3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SyncRef3D:
                case ProjectorCommand.SyncOutEnabled3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.LeftEyeZoom:
                case ProjectorCommand.RightEyeZoom:
                case ProjectorCommand.StereoSeparation:
                    return true;
            }

            return false;
        }

        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // One-lamp projectors get Enable3D plus the first threshold, custom mask and lamp
            // power entries. LampMode is absent here, though the dual and quad lists include it.
            switch (parameter)
            {
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.ThresholdValue1:
                case ProjectorCommand.CustomMask1:
                case ProjectorCommand.LampPower1:
                    return true;
            }

            return false;
        }

        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // The two-lamp list is the one-lamp list plus LampMode and the second threshold,
            // custom mask and lamp power entries, eight commands in all.
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.ThresholdValue1:
                case ProjectorCommand.ThresholdValue2:
                case ProjectorCommand.CustomMask1:
                case ProjectorCommand.CustomMask2:
                case ProjectorCommand.LampPower1:
                case ProjectorCommand.LampPower2:
                    return true;
            }

            return false;
        }

        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // The four-lamp list adds the third and fourth threshold, custom mask and lamp power
            // entries to the two-lamp list, fourteen commands in all. The lists are separate, so a
            // lamp-specific command must be added to every list whose lamp count should see it.
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.ThresholdValue1:
                case ProjectorCommand.ThresholdValue2:
                case ProjectorCommand.ThresholdValue3:
                case ProjectorCommand.ThresholdValue4:
                case ProjectorCommand.CustomMask1:
                case ProjectorCommand.CustomMask2:
                case ProjectorCommand.CustomMask3:
                case ProjectorCommand.CustomMask4:
                case ProjectorCommand.LampPower1:
                case ProjectorCommand.LampPower2:
                case ProjectorCommand.LampPower3:
                case ProjectorCommand.LampPower4:
                    return true;
            }

            return false;
        }


        // -- Properties ----------------------------------------------------------

        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built on the first read and then kept in _parameters. Nothing here
                // resets it, so later reads return the same dictionary.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                // Callers get the shared dictionary itself, not a copy. Adding, replacing or
                // removing an entry through this property changes what every later query sees.
                return _parameters;
            }
        }
    }
}
