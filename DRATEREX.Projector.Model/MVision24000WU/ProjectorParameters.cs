/*
 * Keeps one table that maps projector commands to ParameterInfo objects. Each ParameterInfo
 * records the category the command is grouped under, the type of its value, a display text, access
 * flags and, for many integer and bool settings, a set of numbers. The table is a static
 * dictionary. It is built on the first read of Parameters by CreateParameterTable and reused on
 * every later read. GetParameters and GetParameterInfo each read Parameters and scan every entry,
 * filtering by category or by flag bits. No setup call is needed before using them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.MVision24000WU
{
    /// <summary>
    /// Only static members are declared, so all callers share the same table. No constructor is
    /// declared, so C# supplies a public parameterless one; instances made with it hold no state of
    /// their own. A command with no entry never appears in any query result, and indexing
    /// Parameters with it throws KeyNotFoundException.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Cache for the table. It stays null until the first read of Parameters completes, and
        /// nothing in the class sets it back to null or replaces it afterwards, so every later read
        /// sees the same dictionary. The query methods go through the property rather than this
        /// field, which is what keeps them from ever scanning a null reference.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Public entry point to the table. The getter hands out the cached dictionary itself, not
        /// a copy made here, so an Add, Remove or value change made through it by one caller is
        /// seen by every other caller and by the query methods below. Parameters[cmd] on a command
        /// without an entry throws KeyNotFoundException, while TryGetValue reports absence without
        /// throwing. ProjectorCommand.Invalid has an entry of its own, so looking it up resolves.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Lazy initialisation: no entry exists until the first read, and that read builds
            // every entry at once, including the ParameterInfo construction for each one. A
            // failure in any entry therefore surfaces on whichever call first reaches Parameters,
            // which may be one of the query methods below rather than a direct read.
            get 
            {
                // The null test runs on every read. After the first successful build it is always
                // false, so later reads cost only the test and the return. If building the table
                // threw, the field is still null here and the next read tries the build again.
                if (_parameters == null)
                {
                    // CreateParameterTable returns a new dictionary each time it is called;
                    // storing the result here is what makes it the single shared instance. If
                    // building throws, for example ArgumentException from a command listed twice
                    // in the initializer, this assignment never happens and the exception leaves
                    // the getter. _parameters then stays null, so the following read repeats the
                    // attempt.
                    _parameters = CreateParameterTable();
                }
                // Reads the same static field as the test above, qualified with the class name.
                // After the first build it always returns that one cached reference, never a
                // freshly built table.
                return ProjectorParameters._parameters; 
            }
        }

        /// <summary>
        /// Builds a fresh dictionary on every call; here only the Parameters getter calls it.
        /// Entries use four ParameterInfo constructor shapes: the command alone (Invalid);
        /// category, command, value type, display text and flags; the same with two numbers before
        /// the flags (LensLock passes 0, 1); and the same with three numbers. In every three-number
        /// entry the first is below the second and the third lies between them inclusive. Examples
        /// are Brightness 0, 200, 100, LaserPower 30, 100, 100, DigitalZoomPan -320, 320, 0 and
        /// TimeZone -11, 12, 0.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The collection initializer calls Add for each pair, so listing one ProjectorCommand
            // twice throws ArgumentException when the table is built. The section headings inside
            // it select nothing; grouping comes only from the first constructor argument. Entries
            // under Picture are found with CommandCategory.ManualColorMatching, those under Cinema
            // View with ColorLiftsAndGains and those under LIGHT with IR. Display texts repeat:
            // the TCGD1 and TCGD2 sets share texts such as "TCGD RX", and EdgeBlendTop and
            // EdgeBlendTopStart both read "Top blanking". Look entries up by command, never by
            // text.
            return new Dictionary<ProjectorCommand, ParameterInfo>()
		    {
			    { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },
			    { ProjectorCommand.Discovery, new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.Read) },

        // Input/Test Pattern

			    { ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputMV), "Input source", ParameterFlags.All) },
			    { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern2), "Test pattern", ParameterFlags.All) },

        // Toggles

			    { ProjectorCommand.LensLock, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.All) },
			    { ProjectorCommand.LensType, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeMV), "Lens Type", ParameterFlags.All) },

        // Color

			    { ProjectorCommand.ColorSpace, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.All) },
			    { ProjectorCommand.ColorMode, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.SetGet) },
			    { ProjectorCommand.ColorTemperature, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour Temperature", ParameterFlags.SetGet) },

        // Color Max

			    { ProjectorCommand.ColorMax, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.SetGet) },

			    { ProjectorCommand.McgdRedX, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.McgdRedY, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.McgdGreenX, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.McgdGreenY, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.McgdBlueX, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.McgdBlueY, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.McgdWhiteX, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.McgdWhiteY, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.SetGet) },

        // Color Profiles

			    { ProjectorCommand.TCGD1RedX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1RedY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1GreenX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1GreenY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1BlueX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1BlueY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1CyanX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1CyanY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1MagentaX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1MagentaY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1YellowX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1YellowY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1WhiteX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD1WhiteY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.SetGet) },

			    { ProjectorCommand.TCGD2RedX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2RedY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2GreenX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2GreenY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2BlueX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2BlueY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2CyanX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2CyanY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2MagentaX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2MagentaY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2YellowX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2YellowY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2WhiteX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.TCGD2WhiteY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.SetGet) },

        // Picture

			    { ProjectorCommand.AutoTestPattern, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGHueRed, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGHueGreen, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGHueBlue, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGHueCyan, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGHueMagenta, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGHueYellow, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.SetGet) },

			    { ProjectorCommand.HSGSaturationRed, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGSaturationGreen, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGSaturationBlue, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGSaturationCyan, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGSaturationMagenta, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGSaturationYellow, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.SetGet) },

			    { ProjectorCommand.HSGGainRed, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGGainGreen, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGGainBlue, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGGainCyan, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGGainMagenta, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGGainYellow, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.SetGet) },

			    { ProjectorCommand.HSGWhiteBalanceRed, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGWhiteBalanceGreen, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.HSGWhiteBalanceBlue, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.SetGet) },

        // Cinema View

			    { ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.SetGet) },

        // Image

			    { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.All) },
			    { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.SetGet) },
			    { ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.All) },
			    { ProjectorCommand.PictureMode, new ParameterInfo(CommandCategory.Image, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.All) },
			    { ProjectorCommand.DynamicBlack, new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.All) },
			    { ProjectorCommand.LightOffTimer, new ParameterInfo(CommandCategory.Image, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.SetGet) },

        // Laser

			    { ProjectorCommand.LaserMode, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.All) },
			    { ProjectorCommand.LaserPower, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.All) },
			    { ProjectorCommand.LaserHours, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read) },

			    { ProjectorCommand.ConstantBrightness, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.All) },

        // Aspect

			    { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.All) },
			    { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.All) },
			    { ProjectorCommand.DigitalZoom, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.DigitalZoomPan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.DigitalZoomScan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.SetGet) },
			    { ProjectorCommand.DigitalPanBounds, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.SetGet) },
			    { ProjectorCommand.DigitalScanBounds, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.SetGet) },

        // Edid Modes

			    { ProjectorCommand.EdidModeHdmi, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi, typeof(EdidMode), "Edid Mode HDMI", ParameterFlags.All) },
			    { ProjectorCommand.EdidModeHdmi2, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi2, typeof(EdidMode), "Edid Mode HDMI2", ParameterFlags.All) },
			    { ProjectorCommand.EdidModeDp, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeDp, typeof(EdidMode), "Edid Mode DRATEREX", ParameterFlags.All) },
			    { ProjectorCommand.EdidModeHdbt, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdbt, typeof(EdidMode), "Edid Mode HDBT", ParameterFlags.All) },

			    { ProjectorCommand.VGATracking, new ParameterInfo(CommandCategory.advanced, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.All) },
			    { ProjectorCommand.VGASyncLevel, new ParameterInfo(CommandCategory.advanced, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.All) },
			    { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.advanced, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.SetGet) },

        // Warp

			    { ProjectorCommand.ActiveWarp, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.All) },
			    { ProjectorCommand.HorzKeystone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HorzKeystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.All) },
			    { ProjectorCommand.VertKeystone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VertKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.All) },
			    { ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.All) },
			    { ProjectorCommand.HorzPinBarrel, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HorzPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.All) },
			    { ProjectorCommand.VertPinBarrel, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VertPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.All) },
			    { ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.All) },
			    { ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.All) },
			    { ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.All) },
			    { ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.All) },
			    { ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.All) },
			    { ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.All) },
			    { ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.All) },
			    { ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.All) },
			    { ProjectorCommand.ArcTop, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.All) },
			    { ProjectorCommand.ArcBottom, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.All) },
			    { ProjectorCommand.ArcLeft, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.All) },
			    { ProjectorCommand.ArcRight, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.All) },
			    { ProjectorCommand.WarpFilter, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpFilter, typeof(WarpFilter), "Warp Filter", ParameterFlags.All) },
			    { ProjectorCommand.WarpHFilter, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpHFilter, typeof(int), "Warp Horiz Filter", 1, 10, 1, ParameterFlags.All) },
			    { ProjectorCommand.WarpVFilter, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpVFilter, typeof(int), "Warp Vert Filter", 1, 10, 1, ParameterFlags.All) },

        // 3D

			    { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.SetGet) },
			    { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.All) },
			    { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.SetGet) },
			    { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.All) },
			    { ProjectorCommand.SyncRef3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.SetGet) },
			    { ProjectorCommand.DLPlink3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", 0, 1, 0, ParameterFlags.SetGet) },

        // Blanking/Patterns

			    { ProjectorCommand.EdgeBlendStatus, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendAlignPattern, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.All) },

			    { ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.All) },

			    { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendBLULeft, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendBLURight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.All) },

			    { ProjectorCommand.EdgeBlendBLURed, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendBLUGreen, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendBLUBlue, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendBLUAll, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.All) },

			    { ProjectorCommand.EdgeBlendTopStart, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendTopStart, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendBottomStart, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBottomStart, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendLeftStart, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendLeftStart, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.All) },
			    { ProjectorCommand.EdgeBlendRightStart, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendRightStart, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.All) },

        // DSP

			    { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.SetGet) },
			    { ProjectorCommand.NoiseReduction, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.All) },

        // Display

			    { ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.All) },
			    { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.All) },
			    { ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.All) },
			    { ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.All) },

        // Setup
			    { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.All) },
			    { ProjectorCommand.StartupLogo, new ParameterInfo(CommandCategory.setup, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.All) },
			    { ProjectorCommand.BlankScreen, new ParameterInfo(CommandCategory.setup, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", ParameterFlags.All) },
			    { ProjectorCommand.Trigger1, new ParameterInfo(CommandCategory.setup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.All) },
			    { ProjectorCommand.Trigger2, new ParameterInfo(CommandCategory.setup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.All) },
			    { ProjectorCommand.AutoSource, new ParameterInfo(CommandCategory.setup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.ScreenSetting, new ParameterInfo(CommandCategory.setup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.SetGet) },
			    { ProjectorCommand.HighAltitude, new ParameterInfo(CommandCategory.setup, ProjectorCommand.HighAltitude, typeof(Altitude), "High Altitude", ParameterFlags.All) },
			    { ProjectorCommand.StandbyMode, new ParameterInfo(CommandCategory.setup, ProjectorCommand.StandbyMode, typeof(StandbyModeMV), "Standby mode", ParameterFlags.All) },
			    { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.setup, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", ParameterFlags.All) },
			    { ProjectorCommand.WarpCustomMode, new ParameterInfo(CommandCategory.setup, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.All) },
			    { ProjectorCommand.PicMuteConfig, new ParameterInfo(CommandCategory.setup, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.All) },
			    { ProjectorCommand.NoSignalLightOff, new ParameterInfo(CommandCategory.setup, ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff), "No Signal light off", ParameterFlags.All) },

        // 3D Sync Setting

			    { ProjectorCommand.ShutterActive, new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.ShutterActive, typeof(bool), "ShutterActive", ParameterFlags.All) },

        // SYSTEM

			    { ProjectorCommand.OSDLanguage, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.SetGet) },
			    { ProjectorCommand.OSDMenuPos, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.SetGet) },
			    { ProjectorCommand.OSDTransparency, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.SetGet) },
			    { ProjectorCommand.OSDTimer, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.SetGet) },
			    { ProjectorCommand.OSDRotation, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.SetGet) },
			    { ProjectorCommand.OSDMessageBox, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.SetGet) },

			    { ProjectorCommand.RecallPreset, new ParameterInfo(CommandCategory.Presets, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.SetGet) },
			    { ProjectorCommand.SavePreset, new ParameterInfo(CommandCategory.Presets, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.Write) },

			    { ProjectorCommand.LanMode, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMode, typeof(NetworkMode), "Net Mode", ParameterFlags.All) },
			    { ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", ParameterFlags.All) },
			    { ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.SetGet) },
			    { ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.SetGet) },
			    { ProjectorCommand.LanGateway, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.SetGet) },
			    { ProjectorCommand.LanDNS, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.SetGet) },
			    { ProjectorCommand.LanAmxControl, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", ParameterFlags.All) },
			    { ProjectorCommand.LanMac, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.SetGet) },

        // Status

			    { ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.All) },

        // Information

			    { ProjectorCommand.SoftVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftVersion, typeof(string), "S/W version", ParameterFlags.Read) },
			    { ProjectorCommand.SerialNumber, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Read) },
			    { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },
			    { ProjectorCommand.ActiveSource, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Read) },
			    { ProjectorCommand.Signal, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.Read) },
			    { ProjectorCommand.HRefreshRate, new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefreshRate, typeof(string), "H-Refresh", ParameterFlags.Read) },
			    { ProjectorCommand.VRefreshRate, new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefreshRate, typeof(string), "V-Refresh", ParameterFlags.Read) },
			    { ProjectorCommand.PixelClock, new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Read) },
			    { ProjectorCommand.TotalHours, new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.Read) },

        // Altitude Fan

			    { ProjectorCommand.ACVoltage, new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read) },
			    { ProjectorCommand.AtmosphereAltitude, new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmosphereAltitude, typeof(string), "Atmosphere Altitude", ParameterFlags.Read) },
			    { ProjectorCommand.AtmospherePressure, new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmospherePressure, typeof(string), "Atmosphere Pressure", ParameterFlags.Read) },
			    { ProjectorCommand.TiltDegree, new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Read) },
			    { ProjectorCommand.PortraitDegree, new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Read) },
			    { ProjectorCommand.Tilt, new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Read) },
			    { ProjectorCommand.AltitudeInfo, new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfoMV), "Altitude Info", ParameterFlags.Read) },
			    { ProjectorCommand.LaserPowerInfo, new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power Info", ParameterFlags.Read) },

			    { ProjectorCommand.PowerInTemperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Read) },
			    { ProjectorCommand.RadiatorInTemperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.Read) },
			    { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Read) },
			    { ProjectorCommand.LaserBank1Temperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read) },
			    { ProjectorCommand.LaserBank2Temperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read) },
			    { ProjectorCommand.WaterPumpSpeed, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read) },
			    { ProjectorCommand.WaterPumpSpeed2, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.Read) },
			    { ProjectorCommand.FanSpeed1_4, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed1_4, typeof(string), "Fan Speed 1-4", ParameterFlags.Read) },
			    { ProjectorCommand.FanSpeed5_8, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed5_8, typeof(string), "Fan Speed 5-8", ParameterFlags.Read) },
			    { ProjectorCommand.FanSpeed9_12, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed9_12, typeof(string), "Fan Speed 9-12", ParameterFlags.Read) },
			    { ProjectorCommand.FanSpeed13_16, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed13_16, typeof(string), "Fan Speed 13-16", ParameterFlags.Read) },
			    { ProjectorCommand.FanSpeed17_20, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed17_20, typeof(string), "Fan Speed 17-20", ParameterFlags.Read) },
			    { ProjectorCommand.FanSpeed21_24, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed21_24, typeof(string), "Fan Speed 21-24", ParameterFlags.Read) },
			    { ProjectorCommand.DmdTemperatureHot, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DmdTemperatureHot, typeof(string), "DMD Temp Hot", ParameterFlags.Read) },
			    { ProjectorCommand.PWNbr1Temperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PWNbr1Temperature, typeof(string), "PW Nbr 1 Temp", ParameterFlags.Read) },
			    { ProjectorCommand.PWNbr2Temperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PWNbr2Temperature, typeof(string), "PW Nbr 2 Temp", ParameterFlags.Read) },

        // Status

			    { ProjectorCommand.ErrorStatus, new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read) },
			    { ProjectorCommand.ErrorCode, new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read) },

        // LIGHT

			    { ProjectorCommand.IREnable, new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.All) },
			    { ProjectorCommand.IRCode, new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.All) },

        // PIP

			    { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.All) },
			    { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInputMV), "PIP Input", ParameterFlags.All) },
			    { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.All) },

        // AC Power

			    { ProjectorCommand.AutoPowerOff, new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.AutoPowerOn, new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.SchedulePower, new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.All) },
			    { ProjectorCommand.Schedule1OnDay, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.All) },
			    { ProjectorCommand.Schedule1OnTime, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.All) },
			    { ProjectorCommand.Schedule1OffDay, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.All) },
			    { ProjectorCommand.Schedule1OffTime, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.All) },
			    { ProjectorCommand.Schedule2OnDay, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.All) },
			    { ProjectorCommand.Schedule2OnTime, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.All) },
			    { ProjectorCommand.Schedule2OffDay, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.All) },
			    { ProjectorCommand.Schedule2OffTime, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.All) },

        // Date Time

			    { ProjectorCommand.ClockDate, new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.ClockDate, typeof(string), "Date", ParameterFlags.All) },
			    { ProjectorCommand.ClockTime, new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.ClockTime, typeof(string), "Time", ParameterFlags.All) },
			    { ProjectorCommand.TimeZone, new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.All) }

		    };
        }

        /// <summary>
        /// Returns the commands whose entry carries exactly the given category, compared with ==,
        /// so related categories stay apart. Asking for CommandCategory.ColorMax yields the
        /// ColorMax command alone. The eight Mcgd commands come only from ColorMaxMCGD, and the
        /// TCGD sets only from ColorMaxTCGD1 or ColorMaxTCGD2. The result holds keys only;
        /// GetParameterInfo with the same category gives the matching metadata.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is made on every call, so the caller owns it and may change it without
            // touching the table. A category with no entries gives an empty list, never null.
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            // Walks every entry, so the cost grows with the size of the table. Results come in the
            // dictionary's enumeration order, which the Dictionary type does not promise to match
            // the order written in CreateParameterTable. Reading Parameters here also triggers the
            // one-time build if nothing has read it yet.
            foreach (var entry in Parameters)
            {
                // discovery is filed under CommandCategory.None, so asking for
                // CommandCategory.None returns it.
                if (entry.Value.Category == category)
                    list.Add(entry.Key);
            }

            // Returned even when empty, so callers can test Count rather than null. Dictionary
            // keys are unique, so each command appears at most once.
            return list;
        }
        /// <summary>
        /// Returns every command whose flags include all of the bits in the argument, not merely
        /// some of them; ParameterFlags is used as a bit set here. Read-only entries such as
        /// SoftVersion, the Write-only SavePreset and the SetGet and All entries differ only in
        /// which bits their Flags hold. Which commands a given request returns therefore depends on
        /// the numeric values of the ParameterFlags members, for instance whether All contains the
        /// bit of Read.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // A new list per call, owned by the caller. When no entry matches it is returned
            // empty, never null.
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            // Same full scan and enumeration order as the category overload. Reading Parameters
            // builds the table first if needed.
            foreach (var entry in Parameters)
            {
                // Masking keeps only the requested bits that the entry also has, and equality then
                // demands that all of them survived. With bits A, B and C: an entry holding A|B
                // asked for A gives (A|B)&A = A, which is equal, so the entry is added. The same
                // entry asked for A|C gives A, which is not A|C, so it is skipped. If the argument
                // has all bits zero, x & 0 is 0 for every entry, so every command is returned.
                if ((entry.Value.Flags & flags) == flags)
                    list.Add(entry.Key);
            }

            // Empty when nothing matches. Each command appears at most once because dictionary
            // keys are unique.
            return list;
        }

        /// <summary>
        /// Applies the same category filter as GetParameters(CommandCategory) but yields the
        /// ParameterInfo values instead of their keys. Both scan the same dictionary in the same
        /// way. So while the table is not modified between the two calls, element i of this array
        /// belongs to element i of the command list. Category is compared with ==, so the
        /// exact-match rule holds here too.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Matches are gathered in a list first because their number is known only once the
            // scan ends; the list becomes an array at the end.
            List<ParameterInfo> list = new List<ParameterInfo>();
            // Reading Parameters builds the table here if no earlier call has done so; the walk
            // covers every entry in enumeration order.
            foreach (var entry in Parameters)
            {
                // Only entry.Value is kept. Every entry, Invalid included, passes its own key as
                // the ProjectorCommand argument to its constructor, which keeps each key paired
                // with the info built for it.
                if (entry.Value.Category == category)
                    list.Add(entry.Value);
            }

            // ToArray produces a new array sized to the matches, empty when there are none. Adding
            // or removing table entries later does not change its length or which entries it
            // holds.
            return list.ToArray();
        }
    }
}
