namespace DRATEREX.Projector.Model.EVision8500
{
    using DRATEREX.Tools;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Static lookup of every setting this projector model exposes, keyed by command. Each entry
    /// carries category, value type, label, range, default and access flags. The filter methods
    /// below walk this table and never change it.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until Parameters is first read, then holds the built table for the life of
        /// the process. The filter methods read this field directly, so Parameters must have been
        /// read before any of them is called.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a fresh table on each call. Entries are added through the indexer, so if the same
        /// key is assigned twice the later entry silently replaces the earlier one and the count
        /// stays the same.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The lists returned by the filters follow this dictionary's enumeration order.
            // Dictionary does not promise insertion order, so callers must not rely on the order
            // of the returned lists.
            Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();
            // The Undefined key gets an entry too, so a lookup with an unset command still finds
            // something. It uses the one-argument constructor and carries no category or flags set
            // here.
            dictionary[ProjectorCommand.Undefined] = new ParameterInfo(ProjectorCommand.Undefined);
            // Read-only entries list only Get. A flag filter that asks for Set therefore leaves
            // them out.
            ParameterInfo info = new ParameterInfo(CommandCategory.Discovery, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.Get);
            dictionary[ProjectorCommand.Discovery] = info;
            info = new ParameterInfo(CommandCategory.Source, ProjectorCommand.Source, typeof(InputEV), "Input source", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Source] = info;
            info = new ParameterInfo(CommandCategory.Source, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TestPattern] = info;
            info = new ParameterInfo(CommandCategory.LensSettings, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LensLock] = info;
            info = new ParameterInfo(CommandCategory.LensSettings, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LensType] = info;
            // In the ranged constructor the three numbers are minimum, maximum and default, in
            // that order. Here the range is 0 to 4 with default 0.
            info = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", 0, 4, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorSpace] = info;
            info = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", 0, 3, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorMode] = info;
            // The default sits at the top of the range here (0 to 5, default 5), not at the bottom
            // as in the neighbouring entries.
            info = new ParameterInfo(CommandCategory.ColorProcessing, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour Temperature", 0, 5, 5, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorTemperature] = info;
            info = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", 0, 3, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorMax] = info;
            // The twelve MCGD entries (R, G, B and W, each with x and y) all share the range 0 to
            // 999 and default 0. They differ only in command and label.
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.MCD3dColorGammaRx, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MCD3dColorGammaRx] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.MCD3dColorGammaRy, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MCD3dColorGammaRy] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.MCD3dColorGammaGx, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MCD3dColorGammaGx] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.MCD3dColorGammaGy, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MCD3dColorGammaGy] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.MCD3dColorGammaBx, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MCD3dColorGammaBx] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.MCD3dColorGammaBy, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MCD3dColorGammaBy] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.MCD3dColorGammaWx, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MCD3dColorGammaWx] = info;
            info = new ParameterInfo(CommandCategory.Custom2PointCCA3DColorProcessing, ProjectorCommand.MCD3dColorGammaWy, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MCD3dColorGammaWy] = info;
            // The TCGD labels below appear twice, once in this 3D category and once in the non-3D
            // one. A label is therefore not unique, and only the command key tells the two sets
            // apart.
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dRx, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dRx] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dRy, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dRy] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dGx, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dGx] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dGy, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dGy] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dBx, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dBx] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dBy, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dBy] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dCx, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dCx] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dCy, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dCy] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dMx, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dMx] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dMy, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dMy] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dYx, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dYx] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dYy, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dYy] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dWx, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dWx] = info;
            info = new ParameterInfo(CommandCategory.CustomManual3DColorProcessing, ProjectorCommand.ManualTestCustomColorGamma3dWy, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGamma3dWy] = info;
            // This group has the same sixteen labels and ranges as the 3D group above, but a
            // different category and different commands. A category filter returns only one of the
            // two groups.
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaRx, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaRx] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaRy, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaRy] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaGx, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaGx] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaGy, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaGy] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaBx, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaBx] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaBy, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaBy] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaCx, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaCx] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaCy, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaCy] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaMx, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaMx] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaMy, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaMy] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaYx, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaYx] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaYy, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaYy] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaWx, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaWx] = info;
            info = new ParameterInfo(CommandCategory.CustomNon3DColorProcessing, ProjectorCommand.ManualTestCustomColorGammaWy, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ManualTestCustomColorGammaWy] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.AutoTestPattern] = info;
            // Most adjustment sliders use the range 0 to 200 with a centre default of 100. For
            // example, 100 is the midpoint and 0 or 200 are the extremes.
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.RedHue, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.RedHue] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.GreenHue, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.GreenHue] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.BlueHue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlueHue] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.CyanHue, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.CyanHue] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.MagentaHue, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MagentaHue] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.YellowHue, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.YellowHue] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.RedSaturation, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.RedSaturation] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.GreenSaturation, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.GreenSaturation] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.BlueSaturation, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlueSaturation] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.CyanSaturation, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.CyanSaturation] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.MagentaSaturation, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MagentaSaturation] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.YellowSaturation, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.YellowSaturation] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.RedGain] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.GreenGain] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlueGain] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.CyanGain, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.CyanGain] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.MagentaGain, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.MagentaGain] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.YellowGain, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.YellowGain] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.WhiteBalanceRed] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.WhiteBalanceGreen] = info;
            info = new ParameterInfo(CommandCategory.TestPattern, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.WhiteBalanceBlue] = info;
            // These gain and lift entries reuse the 0 to 200 centre-100 scheme but belong to their
            // own category. A filter on TestPattern does not return them even though their labels
            // resemble the gains above.
            info = new ParameterInfo(CommandCategory.DualEvisionAlternatingMode, ProjectorCommand.ColorGainRed, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorGainRed] = info;
            info = new ParameterInfo(CommandCategory.DualEvisionAlternatingMode, ProjectorCommand.ColorGainGreen, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorGainGreen] = info;
            info = new ParameterInfo(CommandCategory.DualEvisionAlternatingMode, ProjectorCommand.ColorGainBlue, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorGainBlue] = info;
            info = new ParameterInfo(CommandCategory.DualEvisionAlternatingMode, ProjectorCommand.ColorLiftRed, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorLiftRed] = info;
            info = new ParameterInfo(CommandCategory.DualEvisionAlternatingMode, ProjectorCommand.ColorLiftGreen, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorLiftGreen] = info;
            info = new ParameterInfo(CommandCategory.DualEvisionAlternatingMode, ProjectorCommand.ColorLiftBlue, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ColorLiftBlue] = info;
            info = new ParameterInfo(CommandCategory.SignalAdjust, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Brightness] = info;
            info = new ParameterInfo(CommandCategory.SignalAdjust, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Contrast] = info;
            info = new ParameterInfo(CommandCategory.SignalAdjust, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Gamma] = info;
            info = new ParameterInfo(CommandCategory.SignalAdjust, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Hue] = info;
            info = new ParameterInfo(CommandCategory.SignalAdjust, ProjectorCommand.Satuation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Satuation] = info;
            info = new ParameterInfo(CommandCategory.SignalAdjust, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Freeze] = info;
            info = new ParameterInfo(CommandCategory.SignalAdjust, ProjectorCommand.PictureModeSet, typeof(PicMode), "Picture mode", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PictureMode] = info;
            info = new ParameterInfo(CommandCategory.SignalAdjust, ProjectorCommand.DynamicBlackSet, typeof(bool), "Dynamic black", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.DynamicBlack] = info;
            info = new ParameterInfo(CommandCategory.LampSettings, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserMode] = info;
            // The floor of this range is 20, not 0, and the default is the maximum of 100.
            info = new ParameterInfo(CommandCategory.LampSettings, ProjectorCommand.LaserPower, typeof(int), "Laser power", 20, 100, 100, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserPower] = info;
            // This entry only reports hours and has no range, so only Get is set.
            info = new ParameterInfo(CommandCategory.LampSettings, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserHours] = info;
            // 0x3e8 is 1000, so both bounds entries span -1000 to 1000. Their defaults of 320 and
            // 200 equal the limits of Digital Pan and Digital Shift below.
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.BoundsPan, typeof(int), "Digital Pan Bounds", -1000, 0x3e8, 320, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.BoundsPan] = info;
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.BoundsShift, typeof(int), "Digital Shift Bounds", -1000, 0x3e8, 200, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.BoundsShift] = info;
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Overscan] = info;
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.Ratio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Ratio] = info;
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DigitalZoom] = info;
            // The range here is symmetric around zero. Pan is -320 to 320 and Shift is -200 to
            // 200, each with default 0.
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DigitalPan] = info;
            info = new ParameterInfo(CommandCategory.DigitalZoom, ProjectorCommand.DigitalShift, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.DigitalShift] = info;
            info = new ParameterInfo(CommandCategory.AnalogRGBSettings, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Tracking] = info;
            info = new ParameterInfo(CommandCategory.AnalogRGBSettings, ProjectorCommand.SyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.SyncLevel] = info;
            info = new ParameterInfo(CommandCategory.AnalogRGBSettings, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.VGAPhase] = info;
            // Only these two entries add the ReadWrite flag. A filter that asks for ReadWrite
            // therefore returns just V-Position and H-Position.
            info = new ParameterInfo(CommandCategory.ImagePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get | ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.VPosition] = info;
            info = new ParameterInfo(CommandCategory.ImagePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get | ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.HPosition] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.CustomWarpControl, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.CustomWarpControl] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpMode, typeof(WarpMode), "Warp mode", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.WarpMode] = info;
            // The keystone limits differ per axis: ±600 horizontally and ±400 vertically, both
            // with default 0.
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.HKeystone] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.VKeystone] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Angle, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Angle] = info;
            // The pin barrel range is asymmetric, from -150 to 300, so the midpoint is 75 and not
            // the default of 0.
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.HBarrel] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.VBarrel] = info;
            // The corner entries use ±192 on X and ±120 on Y. These four corners follow the same
            // pattern.
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.TLCornerX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TLCornerX] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.TLCornerY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TLCornerY] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.TRCornerX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TRCornerX] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.TRCornerY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TRCornerY] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.BLCornerX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BLCornerX] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.BLCornerY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BLCornerY] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.BRCornerX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BRCornerX] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.BRCornerY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BRCornerY] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.TopOffset, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TopOffset] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.BottomOffset, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BottomOffset] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.LeftOffset, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.LeftOffset] = info;
            info = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.RightOffset, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.RightOffset] = info;
            info = new ParameterInfo(CommandCategory.ThreeDSetup, ProjectorCommand.ThreeDModeFormat, typeof(Format3D), "3D format", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ThreeDModeFormat] = info;
            info = new ParameterInfo(CommandCategory.ThreeDSetup, ProjectorCommand.ThreeDDarkTime, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ThreeDDarkTime] = info;
            info = new ParameterInfo(CommandCategory.ThreeDSetup, ProjectorCommand.ThreeDDominance, typeof(Dominance3D), "3D Dominance", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ThreeDDominance] = info;
            info = new ParameterInfo(CommandCategory.ThreeDSetup, ProjectorCommand.ThreeDSyncOffset, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ThreeDSyncOffset] = info;
            info = new ParameterInfo(CommandCategory.ThreeDSetup, ProjectorCommand.ThreeDSyncRef, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ThreeDSyncRef] = info;
            info = new ParameterInfo(CommandCategory.ThreeDSetup, ProjectorCommand.ThreeDDlpLink, typeof(bool), "3D DLP link", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ThreeDDlpLink] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBEnable, typeof(bool), "EB Enabled", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBEnable] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBPattern, typeof(bool), "EB Pattern", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBPattern] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBTop] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBBottom] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBLeft] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBRight] = info;
            // 0x20 is 32, so each BLU entry spans 0 to 32.
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLUTop, typeof(int), "BLU Top", 0, 0x20, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BLUTop] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLUBottom, typeof(int), "BLU Bottom", 0, 0x20, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BLUBottom] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLULeft, typeof(int), "BLU Left", 0, 0x20, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BLULeft] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLURight, typeof(int), "BLU Right", 0, 0x20, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BLURight] = info;
            // 0xff is 255, so each blend colour spans 0 to 255.
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBRed, typeof(int), "EB Red", 0, 0xff, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBRed] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBGreen, typeof(int), "EB Green", 0, 0xff, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBGreen] = info;
            info = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBBlue, typeof(int), "EB Blue", 0, 0xff, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.EBBlue] = info;
            info = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Sharpness] = info;
            info = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.TemporalNoiseReduction, typeof(NoiseReduction), "Temporal", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TemporalNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.BlockNoiseReduction, typeof(NoiseReduction), "Block", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlockNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.MosquitoNoiseReduction, typeof(NoiseReduction), "Mosquito", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.MosquitoNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.HorizontalNoiseReduction, typeof(NoiseReduction), "Horizontal", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.HorizontalNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.VerticalNoiseReduction, typeof(NoiseReduction), "Vertical", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.VerticalNoiseReduction] = info;
            info = new ParameterInfo(CommandCategory.ImageMask, ProjectorCommand.MaskTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.MaskTop] = info;
            info = new ParameterInfo(CommandCategory.ImageMask, ProjectorCommand.MaskBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.MaskBottom] = info;
            // 0x216 is 534. Left and right masking therefore go to 534, while top and bottom stop
            // at 360.
            info = new ParameterInfo(CommandCategory.ImageMask, ProjectorCommand.MaskLeft, typeof(int), "Left Blanking", 0, 0x216, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.MaskLeft] = info;
            info = new ParameterInfo(CommandCategory.ImageMask, ProjectorCommand.MaskRight, typeof(int), "Right Blanking", 0, 0x216, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.MaskRight] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Orientation] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.StartupLogo] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.BlankScreen] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Trigger1] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Trigger2] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.AutoSource] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.CoolingCondition] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.ScreenSetting] = info;
            info = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.HighAltitude, typeof(Altitude3), "High Altitude", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.HighAltitude] = info;
            info = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDLanguage, typeof(OSDLanguage1), "OSD Language", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDLanguage] = info;
            info = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDPosition, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDPosition] = info;
            info = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDTransparency] = info;
            info = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDTimer] = info;
            info = new ParameterInfo(CommandCategory.Display, ProjectorCommand.OSDShowMessages, typeof(bool), "OSD Messages", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.OSDShowMessages] = info;
            info = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.Memory, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.Memory] = info;
            // This entry is Set only, with no Get. It never appears in a filter that requires Get.
            info = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.StorePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.Set);
            dictionary[ProjectorCommand.StorePreset] = info;
            // This is an enum type that also carries an explicit 0 to 1 range with default 0.
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetMode, typeof(NetworkMode), "Net Mode", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.NetMode] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.Dhcp, typeof(bool), "DHCP", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Dhcp] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetIp, typeof(string), "Net IP", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.NetIp] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetSubnet, typeof(string), "Net Subnet", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.NetSubnet] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.NetGateway] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.NetDNS] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.Amx, typeof(bool), "AMX Control", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Amx] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetPower, typeof(bool), "Net Power", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.NetPower] = info;
            info = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetMac, typeof(string), "Net MAC", ParameterFlags.Set | ParameterFlags.Get);
            dictionary[ProjectorCommand.NetMac] = info;
            // These status entries are typed bool but still carry a 0 to 1 range, and both Set and
            // Get.
            info = new ParameterInfo(CommandCategory.ShuterSync, ProjectorCommand.ShuterGet, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ShuterGet] = info;
            info = new ParameterInfo(CommandCategory.ShuterSync, ProjectorCommand.PowerStatus, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PowerStatus] = info;
            // The entries from here to the error group are read-only readings, flagged Get only.
            // They are mostly strings, so they have no range or default.
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Version, typeof(string), "S/W version", ParameterFlags.Get);
            dictionary[ProjectorCommand.Version] = info;
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SerialNumberGet, typeof(string), "Serial number", ParameterFlags.Get);
            dictionary[ProjectorCommand.SerialNumberGet] = info;
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelNameInquiry, typeof(string), "Model name", ParameterFlags.Get);
            dictionary[ProjectorCommand.ModelNameInquiry] = info;
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource, typeof(InputEV), "Active Source", ParameterFlags.Get);
            dictionary[ProjectorCommand.ActiveSource] = info;
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SignalType, typeof(string), "Signal", ParameterFlags.Get);
            dictionary[ProjectorCommand.SignalType] = info;
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HorFrequency, typeof(string), "H-Refresh", ParameterFlags.Get);
            dictionary[ProjectorCommand.HorFrequency] = info;
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VerFrequency, typeof(string), "V-Refresh", ParameterFlags.Get);
            dictionary[ProjectorCommand.VerFrequency] = info;
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Get);
            dictionary[ProjectorCommand.PixelClock] = info;
            info = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.Get);
            dictionary[ProjectorCommand.TotalHours] = info;
            info = new ParameterInfo(CommandCategory.Altitude, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Get);
            dictionary[ProjectorCommand.ACVoltage] = info;
            info = new ParameterInfo(CommandCategory.Altitude, ProjectorCommand.PressureInfo, typeof(string), "Altitude", ParameterFlags.Get);
            dictionary[ProjectorCommand.PressureInfo] = info;
            info = new ParameterInfo(CommandCategory.Altitude, ProjectorCommand.Pressure, typeof(string), "Pressure", ParameterFlags.Get);
            dictionary[ProjectorCommand.Pressure] = info;
            info = new ParameterInfo(CommandCategory.Altitude, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Get);
            dictionary[ProjectorCommand.TiltDegree] = info;
            info = new ParameterInfo(CommandCategory.Altitude, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Get);
            dictionary[ProjectorCommand.PortraitDegree] = info;
            info = new ParameterInfo(CommandCategory.Altitude, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Get);
            dictionary[ProjectorCommand.Tilt] = info;
            info = new ParameterInfo(CommandCategory.Altitude, ProjectorCommand.Altitude, typeof(AltitudeInfo), "Altitude", ParameterFlags.Get);
            dictionary[ProjectorCommand.Altitude] = info;
            info = new ParameterInfo(CommandCategory.Altitude, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserPowerInfo] = info;
            info = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.PowerInTemp, typeof(int), "Power In Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.PowerInTemp] = info;
            info = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.RadiatorInTemp, typeof(int), "Radiator In Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.RadiatorInTemp] = info;
            info = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.DMDTemp] = info;
            info = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank1Temp, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserBank1Temp] = info;
            info = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank2Temp, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Get);
            dictionary[ProjectorCommand.LaserBank2Temp] = info;
            info = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Get);
            dictionary[ProjectorCommand.WaterPumpSpeed] = info;
            info = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Get);
            dictionary[ProjectorCommand.ErrorStatus] = info;
            info = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Get);
            dictionary[ProjectorCommand.ErrorCode] = info;
            info = new ParameterInfo(CommandCategory.RemoteControl, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.IREnable] = info;
            // 0x63 is 99, so IR Code spans 0 to 99.
            info = new ParameterInfo(CommandCategory.RemoteControl, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 0x63, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.IRCode] = info;
            info = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PipMode] = info;
            info = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipInput, typeof(PipInputEV), "PIP Input", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PipInput] = info;
            info = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.PipPosition] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.AutoPowerOff] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.AutoPowerOn] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScheduleEnabled, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ScheduleEnabled] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScheduleOnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ScheduleOnDay] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScheduleOnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ScheduleOnTime] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScheduleOffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ScheduleOffDay] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.ScheduleOffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.ScheduleOffTime] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule2OnDay] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule2OnTime] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule2OffDay] = info;
            info = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Schedule2OffTime] = info;
            info = new ParameterInfo(CommandCategory.Clock, ProjectorCommand.DateInfo, typeof(string), "Date", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.DateInfo] = info;
            info = new ParameterInfo(CommandCategory.Clock, ProjectorCommand.TimeInfo, typeof(string), "Time", ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.TimeInfo] = info;
            // The span is -11 to 12, which gives 24 whole-hour values with default 0.
            info = new ParameterInfo(CommandCategory.Clock, ProjectorCommand.Timezone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Set | ParameterFlags.FactorySetup | ParameterFlags.Get);
            dictionary[ProjectorCommand.Timezone] = info;
            // The caller stores this instance in _parameters, and every later read shares it.
            return dictionary;
        }

        /// <summary>
        /// Returns the command keys whose entry is in exactly this category. An empty list means no
        /// entry matched.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = _parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    // This is an exact category match, with no grouping of related categories.
                    if (current.Value.Category == category)
                        list.Add(current.Key);
                }
            return list;
        }

        /// <summary>
        /// Returns the command keys whose flags include every bit asked for. Passing zero flags
        /// matches every entry, including Undefined.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = _parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    // All requested bits must be present, not just any one. For example, asking
                    // for Set|Get skips an entry that has only Get.
                    if ((current.Value.Flags & flags) == flags)
                        list.Add(current.Key);
                }
            return list;
        }

        /// <summary>
        /// Like the flag filter, but also drops 3D settings on projectors without 3D and keeps
        /// lamp-category entries only if they fit the projector's lamp count.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = _parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    ProjectorCommand key = current.Key;
                    // Both tests must pass before the category check. A 3D entry is kept only when
                    // the projector reports Is3DProjector.
                    if ((current.Value.Flags & flags) == flags && (projector.Is3DProjector || !Is3DParameter(key)))
                    {
                        // Entries outside the Lamp category skip the lamp-count check and are
                        // always kept once the flag and 3D tests pass.
                        if (current.Value.Category == CommandCategory.Lamp)
                        {
                            // Each lamp count has its own whitelist. After a match is checked,
                            // continue stops the entry from falling through to a later count's
                            // list.
                            if (projector.LampCount == 1)
                            {
                                if (IsSingleLampParameter(key))
                                    list.Add(current.Key);
                                continue;
                            }
                            if (projector.LampCount == 2)
                            {
                                if (IsDualLampParameter(key))
                                    list.Add(current.Key);
                                continue;
                            }
                            // A lamp count other than 1, 2 or 4, including 0 or 3, drops every
                            // Lamp-category entry.
                            if (projector.LampCount != 4)
                                continue;
                            if (IsQuadLampParameter(key))
                                list.Add(current.Key);
                        }
                        else
                            list.Add(current.Key);
                    }
                }
            return list;
        }

        /// <summary>
        /// Same filtering as the projector overload of GetParameters, but it returns the info
        /// objects instead of the keys. Any change to the filtering rules must be made in both
        /// methods.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = _parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    ProjectorCommand key = current.Key;
                    if ((current.Value.Flags & flags) == flags && (projector.Is3DProjector || !Is3DParameter(key)))
                    {
                        if (current.Value.Category == CommandCategory.Lamp)
                        {
                            if (projector.LampCount == 1)
                            {
                                if (IsSingleLampParameter(key))
                                    list.Add(current.Value);
                                continue;
                            }
                            if (projector.LampCount == 2)
                            {
                                if (IsDualLampParameter(key))
                                    list.Add(current.Value);
                                continue;
                            }
                            if (projector.LampCount != 4)
                                continue;
                            if (IsQuadLampParameter(key))
                                list.Add(current.Value);
                        }
                        else
                            list.Add(current.Value);
                    }
                }
            return list;
        }

        /// <summary>
        /// Returns an array rather than a list. An unmatched category gives an empty array, not
        /// null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            using (Dictionary<ProjectorCommand, ParameterInfo>.Enumerator enumerator = _parameters.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    KeyValuePair<ProjectorCommand, ParameterInfo> current = enumerator.Current;
                    if (current.Value.Category == category)
                        list.Add(current.Value);
                }
            // The array is a new copy, but the ParameterInfo objects in it are the same shared
            // instances held in the table.
            return list.ToArray();
        }

        /// <summary>
        /// Lists the commands treated as 3D settings. Any key not listed here counts as non-3D and
        /// is shown on every projector.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.ThreeDModeOff:
                case ProjectorCommand.ThreeDMode3dSync:
                case ProjectorCommand.ThreeDModeFormat:
                case ProjectorCommand.ThreeDDarkTime:
                case ProjectorCommand.ThreeDSyncOffset:
                case ProjectorCommand.ThreeDModeFrameSequential:
                case ProjectorCommand.ThreeDDominance:
                case ProjectorCommand.ThreeDModeSideBySide:
                case ProjectorCommand.HPositionLeft1:
                case ProjectorCommand.HPositionRight1:
                case ProjectorCommand.ThreeDDlpLink:
                case ProjectorCommand.ThreeDModeDlp3dReady:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Lamp commands allowed on a single-lamp projector: the total, lamp 1 runtime, the lamp 1
        /// clear, and bank 1 hours.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            if ((((parameter != ProjectorCommand.TotalLampRuntime) && (parameter != ProjectorCommand.Lamp1Runtime)) && (parameter != ProjectorCommand.LaserRuntimeClearLamp1)) && (parameter != ProjectorCommand.LaserHoursBank1))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Dual-lamp set: the single-lamp commands plus LampMode and each command's lamp 2
        /// counterpart.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.TotalLampRuntime:
                case ProjectorCommand.Lamp1Runtime:
                case ProjectorCommand.Lamp2Runtime:
                case ProjectorCommand.LaserRuntimeClearLamp1:
                case ProjectorCommand.LaserRuntimeClearLamp2:
                case ProjectorCommand.LaserHoursBank1:
                case ProjectorCommand.LaserHoursBank2:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Quad-lamp set: the dual-lamp set extended to lamps and banks 3 and 4.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.TotalLampRuntime:
                case ProjectorCommand.Lamp1Runtime:
                case ProjectorCommand.Lamp2Runtime:
                case ProjectorCommand.Lamp3Runtime:
                case ProjectorCommand.Lamp4Runtime:
                case ProjectorCommand.LaserRuntimeClearLamp1:
                case ProjectorCommand.LaserRuntimeClearLamp2:
                case ProjectorCommand.LaserRuntimeClearLamp3:
                case ProjectorCommand.LaserRuntimeClearLamp4:
                case ProjectorCommand.LaserHoursBank1:
                case ProjectorCommand.LaserHoursBank2:
                case ProjectorCommand.LaserHoursBank3:
                case ProjectorCommand.LaserHoursBank4:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Entry point for the table. Reading this property is what fills _parameters, which the
        /// static filters then use.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built on the first read and reused after that, so later reads
                // return the same dictionary instance.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
    }
}
