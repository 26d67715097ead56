/*
 * Builds one static table, on first use, that maps each ProjectorCommand to a ParameterInfo. Each
 * ParameterInfo holds the command's category, value type, display name, optional numbers and
 * access flags. The table is then queried by category, by flags, or by flags plus the traits of a
 * given projector. Every query reads the table through the Parameters property, which calls
 * CreateParameterTable on the first read and hands the same dictionary to every later caller. The
 * projector-aware queries also drop 3D commands for projectors without 3D and keep Lamp-category
 * entries only when they fit the projector's lamp count. They make that check through the switch
 * lookups at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    /// <summary>
    /// Has only static members, so an instance carries no state of its own; every method below
    /// works on the single table reached through Parameters.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Parameters
        /// <summary>
        /// Stays null until the first read of Parameters. After that it points at the dictionary
        /// built by CreateParameterTable, and every query method reads that same instance. Only the
        /// Parameters getter assigns it.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        /// <summary>
        /// Returns the stored dictionary itself rather than a copy. A caller that adds, removes or
        /// replaces an entry through it therefore changes what every later query in this class
        /// returns.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // This null test is what makes the build lazy: the first read pays for
                // constructing every entry, and each later read goes straight to the return with
                // the stored table.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }

        /// <summary>
        /// Creates a new dictionary and fills it with one entry per supported command. The
        /// ParameterInfo overloads differ in what follows the display name: nothing, two numbers
        /// (LensLock only) or three numbers. Every ReadWrite int entry passes three numbers.
        /// Read-only ints such as LaserHours and the temperatures pass none, and so do enum and
        /// string entries. The category argument, not the heading a line sits under, decides which
        /// category query returns the entry.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are stored with the indexer rather than Add, so writing the same command
            // twice keeps the later ParameterInfo instead of throwing. A line pasted with its key
            // left unchanged would quietly replace the earlier entry for that key.
            Dictionary<ProjectorCommand, ParameterInfo> result = new Dictionary<ProjectorCommand, ParameterInfo>();

            //
            // None
            //
            
            result[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            //
            // System
            //

            result[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.System, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);
            // Input and TestPattern sit under the System heading but are filed in
            // CommandCategory.Input, and LensLock below them in CommandCategory.Lens. A query for
            // CommandCategory.System therefore returns only Discovery from this group.
            result[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputMV), "Input source", ParameterFlags.ReadWrite);
            result[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.ReadWrite);
            // LensLock is the only entry that passes exactly two numbers, 0 and 1, after its name.
            // The other bool entries that carry numbers pass three: 0, 1 and 0.
            result[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.ReadWrite);

            //
            // Color Management
            //

            result[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.ReadWrite);
            // The colour-management entries are enum-typed ReadWrite settings with no numbers. The
            // only value information given for them here is the enum type passed as the type
            // argument, such as ColorMode or ColorTemp.
            result[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.ReadWrite);
            result[ProjectorCommand.ColorTemperature] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour Temperature", ParameterFlags.ReadWrite);

            // ColorMax has its own category, separate from ColorManagement above and from the
            // three ColorMaxMCGD and ColorMaxTCGD categories below. Each of these groups comes
            // back from a different category query.
            result[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.ReadWrite);

            //
            // MCGD
            //

            result[ProjectorCommand.McgdRedX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);
            // The eight MCGD entries are x and y pairs for red, green, blue and white. Each passes
            // 0, 999 and 0, and a ColorMaxMCGD category query returns these eight entries.
            result[ProjectorCommand.McgdRedY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.McgdGreenX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.McgdGreenY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.McgdBlueX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.McgdBlueY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);

            // The white pair is set apart from the three primaries by a blank line only. It shares
            // their category and numbers, so it comes back in the same ColorMaxMCGD query.
            result[ProjectorCommand.McgdWhiteX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.McgdWhiteY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            //
            // Tilt TCGD settings
            //

            result[ProjectorCommand.TCGD1RedX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);
            // The first tilt set has fourteen entries: seven x and y pairs for red, green, blue,
            // cyan, magenta, yellow and white, all in ColorMaxTCGD1 with 0, 999 and 0. The cyan,
            // magenta and yellow pairs are what make it six entries larger than the MCGD set.
            result[ProjectorCommand.TCGD1RedY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1GreenX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1GreenY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1BlueX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1BlueY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1CyanX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1CyanY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1MagentaX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1MagentaY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1YellowX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1YellowY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite);

            // As in the MCGD block, the white pair ends the colour list and uses the same category
            // and numbers as the colour pairs before it.
            result[ProjectorCommand.TCGD1WhiteX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD1WhiteY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            // The second tilt set uses the TCGD2 members for the same colour points.
            result[ProjectorCommand.TCGD2RedX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite);
            // These display names repeat the TCGD1 names word for word; for example, TCGD1RedX and
            // TCGD2RedX both show as TCGD RX. Code that tells the two sets apart has to use the
            // key or the ColorMaxTCGD2 category, not the name.
            result[ProjectorCommand.TCGD2RedY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2GreenX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2GreenY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2BlueX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2BlueY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2CyanX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2CyanY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2MagentaX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2MagentaY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2YellowX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2YellowY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.TCGD2WhiteX] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.TCGD2WhiteY] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite);

            //
            // Image Control
            //

            result[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.ReadWrite);

            // All twenty-one HSG entries (six hues, six saturations, six gains and three
            // white-balance channels) pass 0, 200 and 100. The third number is the midpoint of the
            // first two: (0 + 200) / 2 = 100. They share CommandCategory.ImageControl with
            // AutoTestPattern just above, so one ImageControl query returns twenty-two entries.
            result[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.ReadWrite);

            // The saturation group follows the hue group key for key, for the same six colours and
            // with the same numbers.
            result[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.ReadWrite);

            // The gain group is the third six-colour run in ImageControl. Its keys are HSGGain*,
            // which keeps them apart from RedGain, GreenGain and BlueGain further down.
            result[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.ReadWrite);
            // White balance has only red, green and blue entries, unlike the six-colour hue,
            // saturation and gain groups just above.
            result[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.ReadWrite);

            //
            // MV Optional Grayscale Adjustments
            //

            result[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.ReadWrite);
            // These gains and lifts use CommandCategory.ColorLiftsAndGains, not ImageControl.
            // RedGain and HSGGainRed have near-identical display names and the same 0, 200, 100
            // numbers, yet come back from different category queries.
            result[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.ReadWrite);

            // The lifts use the same 0, 200, 100 numbers as the gains. Their third number sits at
            // the midpoint of the first two, as with every 0 to 200 entry in this table.
            result[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.ReadWrite);

            //
            // Image Adjustment
            //

            result[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.ReadWrite);
            // In ImageAdjustment, Brightness, Contrast, Hue and Saturation follow the 0, 200, 100
            // pattern. Gamma, PictureMode and LightOffTimer are enum-typed and Freeze and
            // DynamicBlack are bool, all five without numbers.
            result[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.ReadWrite);
            result[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.ReadWrite);
            result[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.ReadWrite);
            // LightOffTimer is filed under ImageAdjustment, not LightControl, so it does not come
            // back with the laser entries below.
            result[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.ReadWrite);

            //
            // Light Control
            //

            result[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.LightControl, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.ReadWrite);
            // Laser power passes 30, 100 and 100. Unlike the 0, 200, 100 entries, its first number
            // is not zero and its third number equals the second instead of the midpoint.
            result[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.LightControl, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.ReadWrite);
            // LaserHours is an int marked ReadOnly with no numbers. LaserPowerInfo, further down
            // in SystemInformation, is also a ReadOnly int without numbers. LaserPower just above
            // is the only one of these three with numbers and ReadWrite.
            result[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.LightControl, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.ReadOnly);
            // ConstantBrightness is a bool that passes 0, 1 and 0, like the other switches that
            // carry numbers.
            result[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.LightControl, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", 0, 1, 0, ParameterFlags.ReadWrite);

            //
            // Format
            //

            result[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.ReadWrite);
            // Entries under this Format heading use CommandCategory.Geometry, while those under
            // the later Geometry heading use CommandCategory.Warp. A Geometry query returns
            // overscan, aspect ratio and the digital zoom entries, not keystone or corners.
            result[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.ReadWrite);
            result[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.ReadWrite);
            // Pan and shift are centred on zero, with a third number of 0: pan passes -320 and
            // 320, shift passes -200 and 200. Zoom starts from 0 and passes 0 to 100.
            result[ProjectorCommand.DigitalZoomPan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.DigitalZoomScan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.ReadWrite);
            // The third number of each bounds entry matches the outer number of its zoom
            // companion. DigitalPanBounds gives 320, against -320 to 320 for DigitalZoomPan;
            // DigitalScanBounds gives 200, against -200 to 200 for DigitalZoomScan. The bounds'
            // own first two numbers are -1000 and 1000.
            result[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.ReadWrite);
            result[ProjectorCommand.DigitalScanBounds] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.ReadWrite);

            // The four keys EdidModeHdmi, EdidModeHdmi2, EdidModeDp and EdidModeHdbt share the
            // EdidMode enum type and CommandCategory.Edid, even though they sit under the Format
            // heading.
            result[ProjectorCommand.EdidModeHdmi] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi, typeof(EdidMode), "Edid Mode HDMI", ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdidModeHdmi2] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi2, typeof(EdidMode), "Edid Mode HDMI2", ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdidModeDp] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeDp, typeof(EdidMode), "Edid Mode DRATEREX", ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdbt, typeof(EdidMode), "Edid Mode HDBT", ParameterFlags.ReadWrite);

            //
            // Input: VGA
            //

            result[ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.ReadWrite);
            // The three VGA entries (tracking, sync level and phase) use CommandCategory.VGA and
            // the same 0, 200, 100 numbers as the image controls.
            result[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.ReadWrite);

            //
            // Geometry
            //

            result[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.ReadWrite);
            // The warp numbers are symmetric around zero, with a third number of 0, for the
            // keystones (-600 to 600 horizontal, -400 to 400 vertical) and for Rotation (-100 to
            // 100). The pin-barrel pair is the exception: it runs from -150 to 300, so zero is not
            // its midpoint, which is (-150 + 300) / 2 = 75.
            result[ProjectorCommand.HorzKeystone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HorzKeystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.VertKeystone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VertKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.HorzPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HorzPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.VertPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VertPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.ReadWrite);

            // The eight corner entries pair an X and a Y for each of four corners. Every X passes
            // -192 and 192, every Y passes -120 and 120, and all of them pass 0 as the third
            // number.
            result[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.ReadWrite);

            // The four arc entries pass -150, 150 and 0. Like every line under this heading they
            // use CommandCategory.Warp, so a single Warp query returns them together with
            // keystone, rotation, pin barrel and corners.
            result[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.ReadWrite);

            //
            // 3D
            //

            result[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.ReadWrite);
            // Every entry in this Settings3D block also appears in Is3DParameter, which hides it
            // from the projector-aware queries on a projector without 3D. Those queries filter by
            // command, not by category, so a new 3D entry added here must also be added to that
            // switch.
            result[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.ReadWrite);
            // SynchOffset3D is the only int in the 3D block and uses the common 0, 200, 100
            // numbers. The other five 3D entries are enums or bool with no numbers.
            result[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.ReadWrite);
            result[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", ParameterFlags.ReadWrite);

            //
            // EB
            //

            result[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.ReadWrite);
            // The edge-blend on/off state and alignment pattern are bool entries without numbers.
            // The numeric edge-blend entries below all pass a third number of 0 except the two
            // gamma adjustments, whose 0 lies midway between -100 and 100.
            result[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.ReadWrite);

            // The plain edge-blend blanking entries pass 0 to 500 for all four sides, with 0 as
            // the third number.
            result[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.ReadWrite);

            // The BLU side entries pass 0 to 32. The colour entries after them pass 0 to 255, and
            // EdgeBlendBLUAll sits beside the red, green and blue ones with the same numbers.
            result[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.ReadWrite);

            // The four Start entries reuse the display names Top, Bottom, Left and Right blanking
            // from the entries above, so a name alone cannot tell them apart. Their numbers also
            // differ by axis: 0 to 390 for top and bottom and 0 to 710 for left and right, where
            // the plain entries use 0 to 500 for every side.
            result[ProjectorCommand.EdgeBlendTopStart] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendTopStart, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBottomStart] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBottomStart, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendLeftStart] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendLeftStart, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendRightStart] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendRightStart, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.ReadWrite);

            // Both gamma adjustments pass -100, 100 and 0, the only signed numbers in the
            // edge-blend group.
            result[ProjectorCommand.EdgeBlendGammaAdjust] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendGammaAdjust, typeof(int), "EB Gamma Adjust", -100, 100, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EdgeBlendBLUGammaAdjust] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUGammaAdjust, typeof(int), "EB BLU Gamma Adjust", -100, 100, 0, ParameterFlags.ReadWrite);

            //
            // Noise reduction
            //

            result[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.ReadWrite);
            // Sharpness just above passes 0, 15 and 10, and NoiseReduction passes 0, 3 and 0.
            // Neither third number is the midpoint (7.5 and 1.5) that the 0, 200, 100 entries
            // follow.
            result[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.ReadWrite);

            //
            // Screen
            //

            result[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.ReadWrite);
            // The screen blanking entries use CommandCategory.Screen, with 0 to 360 for top and
            // bottom and 0 to 534 for left and right. They are separate keys from the edge-blend
            // blanking entries, whose display names differ only in letter case.
            result[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.ReadWrite);

            //
            // System Control
            //

            result[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.ReadWrite);
            // Setup entries are mostly enum-typed without numbers. AutoSource is the one bool here
            // with 0, 1 and 0.
            result[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.ReadWrite);
            result[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.ReadWrite);
            result[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.ReadWrite);
            result[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude), "High  Altitude", ParameterFlags.ReadWrite);
            result[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StandbyMode, typeof(StandbyModeMV), "Standby mode", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(ImageLatency1), "Image latency", ParameterFlags.ReadWrite);
            // WarpCustomMode is filed under Setup, not Warp, so a Warp category query does not
            // return it alongside the keystone and corner entries.
            result[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.ReadWrite);
            result[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.ReadWrite);
            result[ProjectorCommand.ProjectorColor] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ProjectorColor, typeof(ProjectorColor), "Projector Color", ParameterFlags.ReadWrite);

            // ShutterActive has its own Shutter category and is a different key from the Shutter
            // command in SystemStatus further down. The two are fetched by different category
            // queries.
            result[ProjectorCommand.ShutterActive] = new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.ShutterActive, typeof(bool), "ShutterActive", ParameterFlags.ReadWrite);

            //
            // Menu settings
            //

            result[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.ReadWrite);
            // The six OSD entries are enum-typed except OSDMessageBox, which is the only bool in
            // the group. None of them carries numbers.
            result[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.ReadWrite);
            result[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.ReadWrite);
            result[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.ReadWrite);
            result[ProjectorCommand.OSDRotation] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.ReadWrite);
            result[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.ReadWrite);

            //
            // Memory / Sets
            //

            result[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.ReadWrite);
            // Save Preset is WriteOnly, so a flag query for readable entries will not list it,
            // while Recall Preset beside it is ReadWrite.
            result[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.WriteOnly);

            //
            // Logical address
            //

            result[ProjectorCommand.LanMode] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMode, typeof(NetworkMode), "Net Mode", ParameterFlags.ReadWrite);
            // Of the eight network entries, LanMode is the NetworkMode enum, DHCP and AMX control
            // are bool, and the rest are strings. All eight are ReadWrite, LanMac included, and
            // none gives a range or format.
            result[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", ParameterFlags.ReadWrite);
            result[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.ReadWrite);
            result[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.ReadWrite);
            result[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.ReadWrite);
            result[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.ReadWrite);
            result[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", ParameterFlags.ReadWrite);
            result[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.ReadWrite);

            //
            // System status
            //

            result[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.SystemStatus, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.ReadWrite);
            // Power and Shutter in SystemStatus are bool entries that pass 0, 1 and 0, and both
            // are ReadWrite, unlike the read-only information entries that follow.
            result[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.SystemStatus, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.ReadWrite);
            // The Information entries are ReadOnly, mostly strings. TotalHours at the end is a
            // ReadOnly int with no numbers.
            result[ProjectorCommand.SoftVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftVersion, typeof(string), "S/W version", ParameterFlags.ReadOnly);
            result[ProjectorCommand.SerialNo] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SerialNo, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            result[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);

            result[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.ReadOnly);
            result[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.ReadOnly);
            result[ProjectorCommand.HRefreshRate] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefreshRate, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);
            result[ProjectorCommand.VRefreshRate] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefreshRate, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);
            result[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);
            result[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(int), "Total Hours", ParameterFlags.ReadOnly);

            // SystemInformation mixes strings, ints and the Tilt and AltitudeInfoMV enums, all
            // ReadOnly. AtmosphereAltitude and AltitudeInfo both display as Altitude, so only
            // their keys and types tell them apart.
            result[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.ReadOnly);
            result[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.ReadOnly);
            result[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.ReadOnly);
            result[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.ReadOnly);
            result[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.ReadOnly);
            result[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.ReadOnly);
            result[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfoMV), "Altitude", ParameterFlags.ReadOnly);
            result[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.ReadOnly);

            // Every Temperatures entry is ReadOnly with no numbers. The category also holds the
            // pump and fan speed readings, and the types vary: the first temperatures and pump
            // speeds are int, the DMD-hot and PW entries are strings.
            result[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);
            result[ProjectorCommand.RadiatorInTemperature] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.ReadOnly);
            result[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.ReadOnly);

            result[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.ReadOnly);
            result[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.ReadOnly);

            result[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.ReadOnly);
            result[ProjectorCommand.WaterPumpSpeed2] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.ReadOnly);
            result[ProjectorCommand.DmdTemperatureHot] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.DmdTemperatureHot, typeof(string), "DMD Temp Hot", ParameterFlags.ReadOnly);
            result[ProjectorCommand.PWNbr1Temperature] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.PWNbr1Temperature, typeof(string), "PW Nbr 1 Temp", ParameterFlags.ReadOnly);
            result[ProjectorCommand.PWNbr2Temperature] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.PWNbr2Temperature, typeof(string), "PW Nbr 2 Temp", ParameterFlags.ReadOnly);

            // Each FanSpeed entry is a string labelled with a block of four fans, six blocks in
            // all, covering fans 1 to 24.
            result[ProjectorCommand.FanSpeed1_4] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.FanSpeed1_4, typeof(string), "Fan Speed 1-4", ParameterFlags.ReadOnly);
            result[ProjectorCommand.FanSpeed5_8] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.FanSpeed5_8, typeof(string), "Fan Speed 5-8", ParameterFlags.ReadOnly);
            result[ProjectorCommand.FanSpeed9_12] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.FanSpeed9_12, typeof(string), "Fan Speed 9-12", ParameterFlags.ReadOnly);
            result[ProjectorCommand.FanSpeed13_16] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.FanSpeed13_16, typeof(string), "Fan Speed 13-16", ParameterFlags.ReadOnly);
            result[ProjectorCommand.FanSpeed17_20] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.FanSpeed17_20, typeof(string), "Fan Speed 17-20", ParameterFlags.ReadOnly);
            result[ProjectorCommand.FanSpeed21_24] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.FanSpeed21_24, typeof(string), "Fan Speed 21-24", ParameterFlags.ReadOnly);

            // ErrorStatus is typed by the ErrorStatus enum and ErrorCode is a string. Both are
            // ReadOnly in CommandCategory.ErrorInformation.
            result[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
            result[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.ReadOnly);

            //
            // RC keys
            //

            result[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.ReadWrite);
            // IRCode is an int passing 0, 99 and 0, next to the IREnable switch, which has no
            // numbers.
            result[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.ReadWrite);

            //
            // PIP
            //

            result[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", 0, 1, 0, ParameterFlags.ReadWrite);
            // PipMode is a bool with 0, 1 and 0. PipInput and PipPosition are enum-typed, with the
            // PipInputMV and PipPosition types and no numbers.
            result[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipInput, typeof(PipInputMV), "PIP Input", ParameterFlags.ReadWrite);
            result[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.ReadWrite);

            // The Power category holds the two automatic power switches, the schedule switch and
            // the eight schedule entries below. All the bools here pass 0, 1 and 0.
            result[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.ReadWrite);
            // Two schedules each get an on day, on time, off day and off time, all typed string
            // with no numbers, so this table gives no range or format for them.
            result[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.ReadWrite);

            // Date and time are ReadWrite strings. TimeZone is an int passing -11, 12 and 0, which
            // spans 24 whole values: 11 negative, zero, and 12 positive.
            result[ProjectorCommand.ClockDate] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.ClockDate, typeof(string), "Date", ParameterFlags.ReadWrite);
            result[ProjectorCommand.ClockTime] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.ClockTime, typeof(string), "Time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.ReadWrite);

            // CustomMask is the only entry in CommandCategory.Mask and the last one added before
            // the table is returned.
            result[ProjectorCommand.CustomMask] = new ParameterInfo(CommandCategory.Mask, ProjectorCommand.CustomMask, typeof(CustomMask), "Custom Mask", ParameterFlags.ReadWrite);

            // The finished dictionary goes back to the Parameters getter, which stores it. This
            // method touches no static state, so calling it directly builds a separate table that
            // no query method sees.
            return result;
        }

        /// <summary>
        /// Walks every entry of the shared table and keeps the keys whose category equals the
        /// argument. The result follows the dictionary's enumeration order, which Dictionary does
        /// not promise matches the order of the lines above. It is a new list, empty when nothing
        /// matches, never null, and the first call of any query triggers the table build through
        /// Parameters.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                if (item.Value.Category == category)
                {
                    result.Add(item.Key);
                }
            }

            return result;
        }

        /// <summary>
        /// Keeps a key only when its entry's flags contain every bit of the argument. An argument
        /// that combines several bits narrows the result, and an argument with no bits set matches
        /// every entry, because x &amp; 0 is always 0.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                if ((item.Value.Flags & flags) == flags)
                {
                    result.Add(item.Key);
                }
            }

            return result;
        }

        /// <summary>
        /// Applies the same flag test as the overload above, then filters by the given projector in
        /// two stages: 3D commands first, then Lamp-category entries. The result is a new list of
        /// keys.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                ProjectorCommand parameter = item.Key;

                if ((item.Value.Flags & flags) == flags)
                {
                    // The 3D test runs before the lamp test and uses continue, so a 3D command is
                    // dropped for a projector without 3D whatever its category. The projector is
                    // dereferenced for each entry that passes the flag test, so a null projector
                    // throws as soon as one entry matches.
                    if (!projector.Is3DProjector && Is3DParameter(parameter))
                        continue;

                    // Lamp-category entries are kept only when the lamp count is exactly 1, 2 or 4
                    // and the command is in the matching set. Any other count, such as 3 or 0,
                    // drops every Lamp-category entry. With LampCount 2, Lamp2Volt is kept but
                    // Lamp3Volt is not, since only IsQuadLampParameter lists it. Entries of every
                    // other category skip these checks and are added.
                    if (item.Value.Category == CommandCategory.Lamp)
                    {
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            result.Add(item.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            result.Add(item.Key);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            result.Add(item.Key);
                    }
                    else
                        result.Add(item.Key);
                }
            }

            return result;
        }

        /// <summary>
        /// Follows the projector-aware GetParameters step for step, but collects the ParameterInfo
        /// values instead of the keys. A change to one of these two filters has to be copied into
        /// the other, or the two results will stop matching.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> result = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                ProjectorCommand parameter = item.Key;

                if ((item.Value.Flags & flags) == flags)
                {
                    if (!projector.Is3DProjector && Is3DParameter(parameter))
                        continue;

                    if (item.Value.Category == CommandCategory.Lamp)
                    {
                        if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            result.Add(item.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            result.Add(item.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            result.Add(item.Value);
                    }
                    else
                        result.Add(item.Value);
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same category match as GetParameters(CommandCategory) but returns the
        /// ParameterInfo values as an array. When nothing matches, the result is an empty array,
        /// not null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> result = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                if (item.Value.Category == category)
                {
                    result.Add(item.Value);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Decides by command, not by category. The thirteen listed commands return true, and any
        /// other value falls out of the switch and returns false.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand._3d:
                case ProjectorCommand._3d_Reverse:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SyncRef3D:
                case ProjectorCommand._3d_Ir_Sync_Invert:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand._3d_Invert_Frame_Packing:
                case ProjectorCommand._3d_Status_Sbs:
                case ProjectorCommand._3d_Status_TopBottom:
                case ProjectorCommand.DLPlink3D:
                case ProjectorCommand._3d_Status:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The single-lamp set has four commands: LampModel and the lamp 1 voltage, current and
        /// temperature. LampPower is not in it, so on a one-lamp projector the projector-aware
        /// queries never return LampPower.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampModel:
                case ProjectorCommand.Lamp1Volt:
                case ProjectorCommand.Lamp1Curr:
                case ProjectorCommand.Lamp1Temperature:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The dual-lamp set has eight commands: the single-lamp set plus LampPower and the lamp 2
        /// voltage, current and temperature.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampPower:
                case ProjectorCommand.LampModel:
                case ProjectorCommand.Lamp1Volt:
                case ProjectorCommand.Lamp2Volt:
                case ProjectorCommand.Lamp1Curr:
                case ProjectorCommand.Lamp2Curr:
                case ProjectorCommand.Lamp1Temperature:
                case ProjectorCommand.Lamp2Temperature:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The quad-lamp set has fourteen commands: LampPower, LampModel, and voltage, current and
        /// temperature for lamps 1 to 4. Each larger set contains every command of the smaller
        /// ones, so going from two lamps to four only adds entries.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampPower:

                case ProjectorCommand.Lamp1Volt:
                case ProjectorCommand.Lamp2Volt:
                case ProjectorCommand.Lamp3Volt:
                case ProjectorCommand.Lamp4Volt:
                case ProjectorCommand.Lamp1Curr:
                case ProjectorCommand.Lamp2Curr:
                case ProjectorCommand.Lamp3Curr:
                case ProjectorCommand.Lamp4Curr:

                case ProjectorCommand.LampModel:

                case ProjectorCommand.Lamp1Temperature:
                case ProjectorCommand.Lamp2Temperature:
                case ProjectorCommand.Lamp3Temperature:
                case ProjectorCommand.Lamp4Temperature:
                    return true;
            }

            return false;
        }
        #endregion
    }
}
