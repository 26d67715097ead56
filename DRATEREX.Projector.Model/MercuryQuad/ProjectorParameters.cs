/*
 * Holds one shared table that maps each projector command to a ParameterInfo describing it, and
 * answers read-only queries over that table. The first read of Parameters calls
 * CreateParameterTable and caches the result in _parameters, so no query needs a separate setup
 * call and all of them enumerate the same dictionary. Queries select entries by category, or by a
 * required set of flag bits, or by those flag bits plus the given Projector's 3D support and lamp
 * count. The projector-aware queries use Is3DParameter and the single, dual and quad lamp helpers
 * to decide which entries apply to that unit.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.MercuryQuad
{
    using System.Collections.Generic;

    /// <summary>
    /// Every member shown is static, so the class works as a process-wide lookup: all callers share
    /// one table and no instance state exists to set up or keep in step.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Static fields

        /// <summary>
        /// Cache behind Parameters. It is null until the getter first runs. The only assignment is
        /// inside that getter, and it writes only while the field is null, so after the first read
        /// the field keeps pointing at the same dictionary.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        #endregion

        #region Static properties

        /// <summary>
        /// The null-coalescing assignment builds the table lazily. On the first read _parameters is
        /// null, so CreateParameterTable runs and its result is stored and returned. Every later
        /// read returns that stored dictionary directly. Callers receive the live dictionary, not a
        /// copy. Adding, removing or replacing an entry through this property therefore changes
        /// what every later query in this class reports.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters => _parameters ?? (_parameters = CreateParameterTable());

        #endregion

        #region Private methods

        /// <summary>
        /// Builds a new dictionary each time it runs; the Parameters getter is the only caller
        /// shown, which is why every query sees one shared instance. Each value repeats its key as
        /// the command argument of the ParameterInfo constructor, so when an entry is edited the
        /// key and that argument must stay identical. Text and read-only values use the shorter
        /// overload: category, command, value type, label and flags. Numeric, boolean and enum
        /// settings add a lower bound, an upper bound and a default before the flags. The Lens lock
        /// entry passes only two numbers before its flags, so it uses a further overload.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The initializer uses index assignments ([key] = value), which go through the
            // dictionary's indexer setter. If a command is listed twice, the later entry silently
            // replaces the earlier one instead of throwing as Add would, so each command must
            // appear only once. Numbers are passed as lower bound, upper bound, default. For
            // example, Laser power takes 20 to 100 with default 100. TimeZone runs from -11 to 12
            // with default 0. The colour-matching, lift, gain and most image entries use 0 to 200
            // with 100, the midpoint, as default. Boolean entries use 0 to 1.
            Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>
            {
                [ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid),
                [ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string),
                    "Discovery", ParameterFlags.Read),

                [ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input),
                    "Input source", 0, 7, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern),
                    "Test pattern", 0, 11, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool),
                    "Lens lock", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space",
                    0, 4, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode),
                    "Colour Mode", 0, 3, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp),
                    "Colour Temperature", 0, 5, 5, ParameterFlags.ReadWrite),

                [ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax),
                    "ColorMax", 0, 3, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserMCGDRX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDRX,
                    typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserMCGDRY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDRY, typeof(int),
                    "MCGD RY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserMCGDGX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDGX, typeof(int),
                    "MCGD GX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserMCGDGY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDGY, typeof(int),
                    "MCGD GY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserMCGDBX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDBX, typeof(int),
                    "MCGD BX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserMCGDBY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDBY, typeof(int),
                    "MCGD BY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserMCGDWX] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDWX, typeof(int),
                    "MCGD WX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserMCGDWY] = new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.UserMCGDWY, typeof(int),
                    "MCGD WY", 0, 999, 0, ParameterFlags.ReadWrite),

                [ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDRX, typeof(int),
                    "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDRY, typeof(int),
                    "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDGX, typeof(int),
                    "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDGY, typeof(int),
                    "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDBX, typeof(int),
                    "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDBY, typeof(int),
                    "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDCX, typeof(int),
                    "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDCY, typeof(int),
                    "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDMX, typeof(int),
                    "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDMY, typeof(int),
                    "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDYX, typeof(int),
                    "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDYY, typeof(int),
                    "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDWX, typeof(int),
                    "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.UserTCGDWY, typeof(int),
                    "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite),

                [ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDRX2, typeof(int),
                    "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDRY2, typeof(int),
                    "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDGX2, typeof(int),
                    "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDGY2, typeof(int),
                    "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDBX2, typeof(int),
                    "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDBY2, typeof(int),
                    "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDCX2, typeof(int),
                    "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDCY2, typeof(int),
                    "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDMX2, typeof(int),
                    "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDMY2, typeof(int),
                    "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDYX2, typeof(int),
                    "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDYY2, typeof(int),
                    "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDWX2, typeof(int),
                    "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.UserTCGDWY2, typeof(int),
                    "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite),

                [ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.ManualColorMatching,
                    ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1,
                    0, ParameterFlags.ReadWrite),

                [ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed,
                    typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen,
                    typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue,
                    typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan,
                    typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta,
                    typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow,
                    typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.ReadWrite),

                [ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed,
                    typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen,
                    typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue,
                    typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan,
                    typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta,
                    typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow,
                    typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.ReadWrite),

                [ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed, typeof(int),
                    "Red Gain", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen,
                    typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue, typeof(int),
                    "Blue Gain", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan, typeof(int),
                    "Cyan Gain", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta,
                    typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow,
                    typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.ReadWrite),

                [ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed,
                    typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen,
                    typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue,
                    typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.ReadWrite),

                [ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedGain, typeof(int),
                    "Red gain", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenGain, typeof(int),
                    "Green gain", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueGain, typeof(int),
                    "Blue gain", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedLift, typeof(int),
                    "Red lift", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenLift, typeof(int),
                    "Green lift", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueLift, typeof(int),
                    "Blue lift", 0, 200, 100, ParameterFlags.ReadWrite),

                [ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int),
                    "Brightness", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast",
                    0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma),
                    "Gamma", 0, 7, 3, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", 0,
                    200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int),
                    "Saturation", 0, 200, 100, ParameterFlags.ReadWrite),
                [ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool),
                    "Freeze", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode),
                    "Laser mode", 0, 2, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int),
                    "Laser power", 20, 100, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int),
                    "Laser Hours", ParameterFlags.Read),

                [ProjectorCommand.LampMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(LampMode),
                    "Lamp mode", 0, 2, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LampCount] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampCount, typeof(LampMode),
                    "Lamp count", 0, 2, 2, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LampPow] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPow, typeof(int), "Lamp power",
                    77, 100, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPanBounds,
                    typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.ReadWrite),
                [ProjectorCommand.DigitalScanBounds] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScanBounds,
                    typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.ReadWrite),
                [ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan),
                    "Overscan percentage", 0, 2, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio),
                    "Aspect Ratio", 0, 8, 7, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom, typeof(int),
                    "Digital Zoom", 0, 100, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPan, typeof(int),
                    "Digital Pan", -320, 320, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScan, typeof(int),
                    "Digital Shift", -200, 200, 0, ParameterFlags.ReadWrite),

                [ProjectorCommand.VGATracking] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGATracking, typeof(int),
                    "Tracking", 0, 200, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASyncLevel, typeof(int),
                    "Sync Level", 0, 200, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase",
                    0, 200, 100, ParameterFlags.ReadWrite),

                [ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int),
                    "V-Position", 0, 200, 100, ParameterFlags.ReadWrite | ParameterFlags.ModalSetting),
                [ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int),
                    "H-Position", 0, 200,
                    100, ParameterFlags.ReadWrite | ParameterFlags.ModalSetting),

                [ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpCustomMode,
                    typeof(WarpCustomMode2),
                    "Warp custom", 0, 2, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp, typeof(WarpMode),
                    "Warp mode", 0, 4, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int),
                    "H-Keystone", -600, 600, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int),
                    "V-Keystone", -400, 400, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int),
                    "Rotation angle", -100, 100, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HPinBarrel, typeof(int),
                    "Horizontal pin barrel", -150, 300, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VPinBarrel, typeof(int),
                    "Vertical pin barrel", -150, 300, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int),
                    "Up-Left X", -192, 192, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int),
                    "Up-Left Y", -120, 120, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int),
                    "Up-Right X", -192, 192, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int),
                    "Up-Right Y", -120, 120, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int),
                    "Lower-Left X", -192, 192, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int),
                    "Lower-Left Y", -120, 120, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int),
                    "Lower-Right X", -192, 192, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int),
                    "Lower-Right Y", -120, 120, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int),
                    "Arc Top", -150, 150, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int),
                    "Arc Bottom", -150, 150, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int),
                    "Arc Left", -150, 150, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D),
                    "3D format", 0, 5, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D),
                    "3D Dark time", 0, 2, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D),
                    "3D Dominance", 0, 1, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int),
                    "3D sync offset", 0, 200, 100, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncRef3D, typeof(EmitterOutControl3D),
                    "3D Sync ref", 0, 1, 1, ParameterFlags.ReadWrite),
                [ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D, typeof(bool),
                    "3D DLP link", 0, 1, 0, ParameterFlags.ReadWrite),

                [ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendStatus,
                    typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendAlignPattern,
                    typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendTop, typeof(int),
                    "Top blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBottom,
                    typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendLeft, typeof(int),
                    "Left blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendRight, typeof(int),
                    "Right blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUTop, typeof(int),
                    "BLU Top", 0, 32, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBottom,
                    typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLULeft,
                    typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURight,
                    typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLURed,
                    typeof(int), "EB Red", 0, 255, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUGreen,
                    typeof(int), "EB Green", 0, 255, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBLUBlue,
                    typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness",
                    0, 15, 10, ParameterFlags.ReadWrite),
                [ProjectorCommand.TemporalNoiseReduction] = new ParameterInfo(CommandCategory.VideoFilters,
                    ProjectorCommand.TemporalNoiseReduction, typeof(NoiseReduction), "Temporal", 0, 3,
                    2, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlockNoiseReduction] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.BlockNoiseReduction,
                    typeof(NoiseReduction), "Block", 0, 3, 0,
                    ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.MosquitoNoiseReduction] = new ParameterInfo(CommandCategory.VideoFilters,
                    ProjectorCommand.MosquitoNoiseReduction, typeof(NoiseReduction), "Mosquito", 0, 3,
                    0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.HorizontalNoiseReduction] = new ParameterInfo(CommandCategory.VideoFilters,
                    ProjectorCommand.HorizontalNoiseReduction, typeof(NoiseReduction), "Horizontal", 0, 3,
                    0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.VerticalNoiseReduction] = new ParameterInfo(CommandCategory.VideoFilters,
                    ProjectorCommand.VerticalNoiseReduction, typeof(NoiseReduction), "Vertical", 0, 3,
                    0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int),
                    "Top Blanking", 0, 360, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int),
                    "Bottom Blanking", 0, 360, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int),
                    "Left Blanking", 0, 534, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int),
                    "Right Blanking", 0, 534, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation),
                    "Orientation", 0, 4, 4, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof(bool),
                    "Startup Logo", 0, 1, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof(BlankScreen),
                    "Blank Screen", 0, 3, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1, typeof(Trigger),
                    "Trigger 1", 0, 13, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger2, typeof(Trigger),
                    "Trigger 2", 0, 13, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource, typeof(bool),
                    "Auto Source", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScreenSetting,
                    typeof(ScreenSetting), "Screen setting", 0, 2, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(Altitude),
                    "High  Altitude", 1, 2, 2, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage),
                    "OSD Language", 0, 4, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition),
                    "OSD Menu Position", 0, 4, 4, ParameterFlags.ReadWrite),
                [ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency,
                    typeof(OSDTransparency), "OSD Transparency", 0, 3, 0, ParameterFlags.ReadWrite),
                [ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer",
                    0, 3, 2, ParameterFlags.ReadWrite),
                [ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool),
                    "OSD Messages", 0, 1, 1, ParameterFlags.ReadWrite),

                [ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.RecallMemory, typeof(MemoryPreset),
                    "Recall Preset", 0, 4, 4, ParameterFlags.ReadWrite),
                [ProjectorCommand.SaveMemory] = new ParameterInfo(CommandCategory.Presets, ProjectorCommand.SaveMemory, typeof(MemoryPreset),
                    "Save Preset", 0, 4, 4, ParameterFlags.Write),

                [ProjectorCommand.NetworkMode] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetworkMode, typeof(NetworkMode),
                    "Net Mode", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool),
                    "DHCP", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string),
                    "Net IP", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string),
                    "Net Subnet", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string),
                    "Net Gateway", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string),
                    "Net DNS", ParameterFlags.ReadWrite),
                [ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool),
                    "AMX Control", 0, 1, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LanPower] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanPower, typeof(bool),
                    "Net Power", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string),
                    "Net MAC", ParameterFlags.ReadWrite),

                [ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool),
                    "Shutter state", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool),
                    "Power status", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion,
                    typeof(string), "S/W version", ParameterFlags.Read),
                [ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string),
                    "Serial number", ParameterFlags.Read),
                [ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string),
                    "Model name", ParameterFlags.Read),
                [ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(Input),
                    "Active Source", ParameterFlags.Read),
                [ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Signal, typeof(string),
                    "Signal", ParameterFlags.Read),
                [ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh, typeof(string),
                    "H-Refresh", ParameterFlags.Read),
                [ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh, typeof(string),
                    "V-Refresh", ParameterFlags.Read),
                [ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string),
                    "Pixel Clock", ParameterFlags.Read),
                [ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(string),
                    "Total Hours", ParameterFlags.Read),

                [ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.ACVoltage, typeof(string),
                    "AC Voltage", ParameterFlags.Read),

                [ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmosphereAltitude,
                    typeof(string), "Altitude", ParameterFlags.Read),
                [ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AtmospherePressure,
                    typeof(string), "Pressure", ParameterFlags.Read),
                [ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.AltitudeInfo,
                    typeof(AltitudeInfo), "Altitude", ParameterFlags.Read),

                [ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PowerInTemperature,
                    typeof(int), "Power In Temp", ParameterFlags.Read),
                [ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DmdTemperature,
                    typeof(int), "DMD Temp", ParameterFlags.Read),

                [ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorStatus,
                    typeof(ErrorStatus), "Error Status", ParameterFlags.Read),
                [ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.ErrorInformation, ProjectorCommand.ErrorCode, typeof(string),
                    "Error Code", ParameterFlags.Read),

                [ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.LampInformation, ProjectorCommand.Lamp1Hours, typeof(string),
                    "Lamp 1 Hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.LampInformation, ProjectorCommand.Lamp2Hours, typeof(string),
                    "Lamp 2 Hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp3Hours] = new ParameterInfo(CommandCategory.LampInformation, ProjectorCommand.Lamp3Hours, typeof(string),
                    "Lamp 3 Hours", ParameterFlags.Read),
                [ProjectorCommand.Lamp4Hours] = new ParameterInfo(CommandCategory.LampInformation, ProjectorCommand.Lamp4Hours, typeof(string),
                    "Lamp 4 Hours", ParameterFlags.Read),

                [ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool),
                    "IR Enable", 0, 1, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0,
                    99, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool),
                    "PIP Mode", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input",
                    0, 6, 1, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition,
                    typeof(PipPosition), "PIP Position", 0, 4, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff, typeof(bool),
                    "Auto Power Off", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn, typeof(bool),
                    "Auto Power On", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower, typeof(bool),
                    "Schedule Power", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(string),
                    "Schedule 1 On Day", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(string),
                    "Schedule 1 On Time", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(string),
                    "Schedule 1 Off Day", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(string),
                    "Schedule 1 Off Time", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay, typeof(string),
                    "Schedule 2 On Day", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime, typeof(string),
                    "Schedule 2 On Time", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay, typeof(string),
                    "Schedule 2 Off Day", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime, typeof(string),
                    "Schedule 2 Off Time", ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),

                [ProjectorCommand.Date] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.Date, typeof(string), "Date",
                    ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.Time] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.Time, typeof(string), "Time",
                    ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting),
                [ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.ClockAdjust, ProjectorCommand.TimeZone, typeof(int), "Timezone",
                    -11, 12, 0, ParameterFlags.ReadWrite | ParameterFlags.GlobalSetting)
            };

            // Some labels repeat across entries. The fourteen TCGD labels appear in both
            // ColorMaxTCGD1 and ColorMaxTCGD2, and "Altitude" labels both AtmosphereAltitude and
            // AltitudeInfo, so anything that needs a unique identifier must use the command key,
            // not the label. The DigitalPanBounds and DigitalScanBounds defaults (320 and 200)
            // equal the upper limits of the DigitalPan (-320 to 320) and DigitalScan (-200 to 200)
            // ranges. SaveMemory is the only write-only entry. VPosition and HPosition are the
            // only entries flagged ModalSetting, and High Altitude is the only enum entry whose
            // range starts at 1.
            return dictionary;
        }

        /// <summary>
        /// Returns the keys of every entry whose Category equals the given category, in the order
        /// the dictionary enumerates them. This overload ignores flags and applies no projector
        /// filtering. Asking for CommandCategory.Settings3D therefore returns the 3D keys even when
        /// the caller is dealing with a projector that lacks 3D, and asking for Lamps returns all
        /// three lamp settings whatever the lamp count. Groups are compared only by value, with no
        /// notion of one group containing another.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A fresh list is built on each call, so a caller may sort, add to or clear the result
            // without touching the shared table.
            List<ProjectorCommand> parameterList = new List<ProjectorCommand>();

            // Reading Parameters here triggers the one-time table build if no earlier call has
            // done it. The shared dictionary must not be changed while this loop runs, or its
            // enumerator throws InvalidOperationException. Result order follows the dictionary's
            // enumeration, which the Dictionary type does not promise to match the order of the
            // initializer.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                // Plain value equality on the category. An entry in any other group, however
                // closely related, is skipped.
                if (parameter.Value.Category == category)
                {
                    parameterList.Add(parameter.Key);
                }
            }

            // A category with no entries yields an empty list, never null, so callers can iterate
            // the result without a null check.
            return parameterList;
        }

        /// <summary>
        /// Returns the keys of entries that carry every bit in flags, across all categories and
        /// with no projector-specific filtering. The test is a superset check, not an any-bit
        /// check. With flags set to ReadWrite | GlobalSetting, Input (ReadWrite | GlobalSetting)
        /// matches, while ColorMode (ReadWrite only) and Serial (Read only) do not.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // New list per call, independent of the shared table.
            List<ProjectorCommand> parameterList = new List<ProjectorCommand>();

            // Enumerates the shared dictionary, building it first if needed; the table must not be
            // modified during this loop.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters)
            {
                // Masking the entry's flags with the request and comparing the result to the
                // request keeps an entry only when all requested bits are present. If flags is
                // zero, the mask is always zero and every entry matches, including Invalid.
                // Whether a request for Read alone also returns ReadWrite entries depends on
                // whether the numeric value of ReadWrite contains the Read bit.
                if ((parameter.Value.Flags & flags) == flags)
                {
                    parameterList.Add(parameter.Key);
                }
            }

            // Empty, never null, when no entry carries all the requested bits.
            return parameterList;
        }

        /// <summary>
        /// Applies the same all-bits flag test as the overload above, then two checks driven by the
        /// projector. First, when projector.Is3DProjector is false, any command that Is3DParameter
        /// recognises is dropped. Second, an entry in the Lamps category is kept only if the lamp
        /// helper chosen by projector.LampCount accepts it; entries in every other category pass
        /// this check untouched. projector must not be null, because its members are read for each
        /// entry that survives the flag test.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Result list owned by the caller; changing it does not affect the table or later
            // calls.
            List<ProjectorCommand> parameterList = new List<ProjectorCommand>();

            // Iterates the shared table, building it on first use; result order is the
            // dictionary's enumeration order.
            foreach (var p in Parameters)
            {
                // The key is pulled out because Is3DParameter and the lamp helpers take the
                // command, not its ParameterInfo.
                ProjectorCommand parameter = p.Key;

                // The flag test comes first, so the projector's properties are consulted only for
                // entries that already carry every requested bit.
                if ((p.Value.Flags & flags) == flags)
                {
                    // Filter parameters by projector

                    // If it's not a 3D projector, it does not get any 3D parameters
                    if (!(projector.Is3DProjector == false && Is3DParameter(parameter)))
                    {
                        // Only add the parameter if the projector supports it
                        if (p.Value.Category == CommandCategory.Lamps)
                        {
                            // LampCount is compared exactly against 1, 2 and 4. Any other value,
                            // such as 0 or 3, matches no branch, so no Lamps-category entry is
                            // added, while entries from other categories still are. Only
                            // Lamps-category entries reach this point. Per-lamp readings such as
                            // Lamp3Hours belong to LampInformation, never reach the lamp helpers,
                            // and are returned for every lamp count.
                            if (projector.LampCount == 1)
                            {
                                // With one lamp, an entry in the Lamps category is kept only if
                                // its command is in IsSingleLampParameter's case list.
                                if (IsSingleLampParameter(parameter))
                                {
                                    parameterList.Add(p.Key);
                                }
                            }
                            else if (projector.LampCount == 2)
                            {
                                // With two lamps, IsDualLampParameter decides. It names LampMode,
                                // so the Lamp mode entry, flagged ReadWrite | GlobalSetting, is
                                // returned here for a request of ReadWrite | GlobalSetting.
                                if (IsDualLampParameter(parameter))
                                {
                                    parameterList.Add(p.Key);
                                }
                            }
                            else if (projector.LampCount == 4)
                            {
                                // With four lamps, IsQuadLampParameter decides. It also names
                                // LampMode, so the same Lamp mode entry appears for quad-lamp
                                // units under the same flag request.
                                if (IsQuadLampParameter(parameter))
                                {
                                    parameterList.Add(p.Key);
                                }
                            }
                        }
                        else
                        {
                            // Entries outside the Lamps category that passed the flag test and the
                            // 3D check are always added, whatever the lamp count.
                            parameterList.Add(p.Key);
                        }
                    }
                }
            }

            // Empty, not null, when nothing survives the three checks.
            return parameterList;
        }

        /// <summary>
        /// Performs exactly the same flag, 3D and lamp-count filtering as GetParameters(Projector,
        /// ParameterFlags), but collects the ParameterInfo values instead of the command keys. The
        /// two bodies are separate copies of the same rules. A change to the filtering in one must
        /// be repeated in the other, or the key list and the info list for the same projector and
        /// flags will disagree in length and content.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // New list on each call; only the ParameterInfo values from the table are placed in
            // it.
            List<ParameterInfo> parameterList = new List<ParameterInfo>();

            // Enumerates the shared table, building it if this is the first access; order follows
            // dictionary enumeration.
            foreach (var p in Parameters)
            {
                // The key is needed only for the 3D and lamp-helper calls; the list receives
                // p.Value.
                ProjectorCommand parameter = p.Key;

                // All requested bits must be present. A zero request matches every entry, as in
                // the other flag queries.
                if ((p.Value.Flags & flags) == flags)
                {
                    // Filter parameters by projector

                    // If it's not a 3D projector, it does not get any 3D parameters
                    if (!(projector.Is3DProjector == false && Is3DParameter(parameter)))
                    {
                        // Only add the parameter if the projector supports it
                        if (p.Value.Category == CommandCategory.Lamps)
                        {
                            // Same exact comparison against 1, 2 and 4 as in the key-returning
                            // overload. Other counts add no Lamps-category info, while entries
                            // from other categories are still returned.
                            if (projector.LampCount == 1)
                            {
                                // Single-lamp units keep a Lamps entry only when
                                // IsSingleLampParameter lists its command.
                                if (IsSingleLampParameter(parameter))
                                {
                                    // Adds the table's own value for this command, not a newly
                                    // built description.
                                    parameterList.Add(p.Value);
                                }
                            }
                            else if (projector.LampCount == 2)
                            {
                                // Dual-lamp units defer to IsDualLampParameter, which accepts
                                // LampMode among others.
                                if (IsDualLampParameter(parameter))
                                {
                                    parameterList.Add(p.Value);
                                }
                            }
                            else if (projector.LampCount == 4)
                            {
                                // Quad-lamp units defer to IsQuadLampParameter, which also accepts
                                // LampMode.
                                if (IsQuadLampParameter(parameter))
                                {
                                    parameterList.Add(p.Value);
                                }
                            }
                        }
                        else
                        {
                            // Every non-Lamps entry that cleared the flag and 3D checks is
                            // returned.
                            parameterList.Add(p.Value);
                        }
                    }
                }
            }

            // Empty list, never null, when no entry qualifies.
            return parameterList;
        }

        /// <summary>
        /// Category lookup that returns ParameterInfo values as an array, where
        /// GetParameters(CommandCategory) returns keys as a list. Like that overload, it ignores
        /// flags and projector capabilities. Asking for CommandCategory.Settings3D returns all six
        /// 3D entries (format, dark time, dominance, sync offset, sync ref and DLP link), because
        /// no projector is consulted here.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Matches are gathered in a list first because the number of entries in the category
            // is not known in advance.
            List<ParameterInfo> parameterList = new List<ParameterInfo>();

            // Reads the shared table, triggering its construction on first use; the table must not
            // change during the loop.
            foreach (var x in Parameters)
            {
                // Exact equality on the category value; entries from other groups are skipped.
                if (x.Value.Category == category)
                {
                    parameterList.Add(x.Value);
                }
            }

            // ToArray copies the collected references into an array sized to the match count. Zero
            // matches give an empty array, not null.
            return parameterList.ToArray();
        }

        /// <summary>
        /// Recognises 3D-related commands from an explicit list, not from their table category. A
        /// new command added to the Settings3D group of the table is therefore still returned to
        /// non-3D projectors by the projector-aware queries until it is also named in this switch.
        /// All six Settings3D entries of the table appear among these cases.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Every listed case shares the single return true. Any command not named here, Invalid
            // included, reaches default and is treated as not 3D, so it is kept for every
            // projector.
            switch (parameter)
            {
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.EmitterOutControl3D:
                case ProjectorCommand.SyncRef3D:
                case ProjectorCommand.DLPlink3D:
                    // Reached by any of the stacked labels above; the stacked labels form one set,
                    // not a sequence.
                    return true;
                default:
                    // Returning false means the projector-aware queries keep the command even when
                    // Is3DProjector is false.
                    return false;
            }
        }

        /// <summary>
        /// Set of commands that a single-lamp projector should receive. The projector-aware queries
        /// call it only for entries in the Lamps category, so its answer for commands in
        /// LampInformation or any other group is never used. Membership is by explicit case list: a
        /// command must be named here exactly to pass, and one not listed is left out of
        /// single-lamp results in the Lamps category.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Listed commands share the true result; all others fall to default.
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                    return true;
                default:
                    // Any Lamps-category command not listed above is dropped for projectors
                    // reporting one lamp.
                    return false;
            }
        }

        /// <summary>
        /// Set of commands that a two-lamp projector should receive in the Lamps category. As with
        /// the other lamp helpers, it matters only for Lamps-category entries, and it matches by
        /// exact enum value, so a command is accepted only if it is named in this switch.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // All listed labels share one true result; anything else returns false through
            // default.
            switch (parameter)
            {
                case ProjectorCommand.LampMode: // Dual lamp
                case ProjectorCommand.LampPower:
                case ProjectorCommand.LampPow:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                    return true;
                default:
                    // Returning false removes the Lamps-category entry from the results for a
                    // projector reporting two lamps.
                    return false;
            }
        }

        // Quad lamp commands
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Set used when the projector reports four lamps. It extends the dual set with third
            // and fourth lamp hours, starts and serial commands and Lamp1Status, and drops
            // LampPower. Only Lamps-category entries are checked against it, by exact command
            // value, so a four-lamp projector receives a Lamps-category setting only if that
            // command is named below.
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:
                    // Shared result for every listed command; the labels form a membership set.
                    return true;
                default:
                    // Unlisted commands are excluded from Lamps-category results for four-lamp
                    // projectors.
                    return false;
            }
        }

        #endregion
    }
}
