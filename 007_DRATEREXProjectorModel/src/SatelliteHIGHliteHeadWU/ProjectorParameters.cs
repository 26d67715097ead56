using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    /// <summary>
    /// This class is a static lookup of per-command metadata for one projector model. Each entry
    /// ties a command to its category, value type, label, optional range and default, and flags.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// This field stays null until Parameters is first read, and from then on it holds the
        /// shared table.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// This method builds a fresh table on each call and is only called by the Parameters
        /// getter.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Every entry goes in with Add, which throws ArgumentException on a duplicate key.
            // Each command may therefore appear only once, and a repeated line here fails the
            // first time Parameters is read, not at compile time.
            var result = new Dictionary<ProjectorCommand, ParameterInfo>();

            // This entry is registered under the command value zero and uses the one-argument
            // constructor, so it carries none of the category, type, label or flag data the other
            // entries have. A lookup with a zero command still finds an entry, and a flag query
            // that needs any bit is unlikely to return it.
            result.Add((ProjectorCommand)0x0000, new ParameterInfo((ProjectorCommand)0x0000));

            // Discovery carries only the Current flag, so a query for SyncParameter leaves it out.
            result.Add(ProjectorCommand.Discovery, new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.Current));

            result.Add(ProjectorCommand.INPUT_SOURCE, new ParameterInfo(CommandCategory.Input, ProjectorCommand.INPUT_SOURCE, typeof(InputMLS4K), "Input source", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.PermanentTestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.PermanentTestPattern, typeof(TestPatternMLS4K), "Test Pattern", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.AutoSource, new ParameterInfo(CommandCategory.Input, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.EdidHdmi, new ParameterInfo(CommandCategory.EDID, ProjectorCommand.EdidHdmi, typeof(EdidModeHdmi), "Edid Mode HDMI", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            // This entry is labelled differently from the HDMI one above but is declared with the
            // same value type, EdidModeHdmi. Any value conversion driven by that type treats the
            // two entries alike.
            result.Add(ProjectorCommand.EdidDisplayPort, new ParameterInfo(CommandCategory.EDID, ProjectorCommand.EdidDisplayPort, typeof(EdidModeHdmi), "Edid Mode DRATEREX", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.EDID_HDBT, new ParameterInfo(CommandCategory.EDID, ProjectorCommand.EDID_HDBT, typeof(EdidModeHdbt), "Edid Mode HDBT", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.LensLock, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.GammaTable, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.GammaTable, typeof(Gamma2), "Gamma", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Hdr, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            // These integer entries pass minimum, maximum and default in that order. For example,
            // Brightness allows 0 to 200 and starts at 100, the midpoint. Sharpness below uses the
            // same layout with 0 to 10 and a default of 5.
            result.Add(ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 5, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.NoiseReduction, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.NoiseReduction, typeof(NoiseReduction), "NoiseReduction", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.EdgeBlend, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.EdgeBlend, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.DynamicBlack, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic Black", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.LightOffTimer, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.ColorSpace, new ParameterInfo(CommandCategory.ColorMatrix, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ColorMode, new ParameterInfo(CommandCategory.ColorMatrix, ProjectorCommand.ColorMode, typeof(ColorMode), "Color Mode", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.ColorMatrix, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Color Temp", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.ColorMax, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax2), "Color Max", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // All eight MCGD coordinates share the range 0 to 999 with a default of 0. Each one
            // differs from the others only in its command and label.
            result.Add(ProjectorCommand.MCGD_RX, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_RY, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_GX, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_GY, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_BX, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_BY, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_WX, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_WY, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // The Tcgd_Off and Tcgd_Def blocks reuse the same "TCGD .." labels. Labels are
            // therefore not unique across the table, and an entry can only be told apart from its
            // twin by its command or its category.
            result.Add(ProjectorCommand.Tcgd_Off_RX, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_RX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_RY, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_RY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_GX, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_GX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_GY, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_GY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_BX, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_BX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_BY, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_BY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_CX, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_CX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_CY, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_CY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_MX, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_MX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_MY, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_MY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_YX, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_YX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_YY, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_YY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_WX, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_WX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Off_WY, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.Tcgd_Off_WY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            result.Add(ProjectorCommand.Tcgd_Def_RX, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_RX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_RY, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_RY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_GX, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_GX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_GY, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_GY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_BX, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_BX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_BY, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_BY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_CX, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_CX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_CY, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_CY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_MX, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_MX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_MY, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_MY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_YX, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_YX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_YY, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_YY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_WX, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_WX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Tcgd_Def_WY, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.Tcgd_Def_WY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // Each easy colour adjustment runs from 0 to 1000 with a default of 500, the centre of
            // the range, so a value of 500 sits at the middle of the slider.
            result.Add(ProjectorCommand.Red_Hue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Red_Hue, typeof(int), "Red Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Green_Hue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Green_Hue, typeof(int), "Green Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Blue_Hue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Blue_Hue, typeof(int), "Blue Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Cyan_Hue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Cyan_Hue, typeof(int), "Cyan Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Magenta_Hue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Magenta_Hue, typeof(int), "Magenta Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Yellow_Hue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Yellow_Hue, typeof(int), "Yellow Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Red_Saturation, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Red_Saturation, typeof(int), "Red Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Green_Saturation, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Green_Saturation, typeof(int), "Green Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Blue_Saturation, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Blue_Saturation, typeof(int), "Blue Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Cyan_Saturation, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Cyan_Saturation, typeof(int), "Cyan Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Magenta_Saturation, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Magenta_Saturation, typeof(int), "Magenta Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Yellow_Saturation, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Yellow_Saturation, typeof(int), "Yellow Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Cyan_Gain, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Cyan_Gain, typeof(int), "Cyan Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Magenta_Gain, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Magenta_Gain, typeof(int), "Magenta Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Yellow_Gain, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.Yellow_Gain, typeof(int), "Yellow Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.WhiteRed, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.WhiteRed, typeof(int), "White Balance Red", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.WhiteGreen, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.WhiteGreen, typeof(int), "White Balance Green", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.WhiteBlue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.WhiteBlue, typeof(int), "White Balance Blue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // These colour correction values default to 0, the bottom of their 0 to 200 range.
            // This differs from the picture sliders, whose default sits at the midpoint.
            result.Add(ProjectorCommand.RgbGainR, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.RgbGainR, typeof(int), "Red gain", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.RgbSatR, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.RgbSatR, typeof(int), "Red lift", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.RgbGainB, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.RgbGainB, typeof(int), "Blue gain", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.RgbSatB, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.RgbSatB, typeof(int), "Blue lift", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.RgbGainG, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.RgbGainG, typeof(int), "Green gain", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.RgbSatG, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.RgbSatG, typeof(int), "Green lift", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            result.Add(ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.Overscan, typeof(Overscan), "Overscan", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.DigitalZoom, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            // Pan runs from -1280 to 1280 and shift from -720 to 720, each with a default of 0 in
            // the middle of its range. Negative values are valid here, unlike most other integer
            // entries.
            result.Add(ProjectorCommand.DigitalPan, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Digital_shift, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.Digital_shift, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // Top and bottom blanking share the range 0 to 360, and left and right share 0 to 534.
            // All four start at 0.
            result.Add(ProjectorCommand.ImageTop, new ParameterInfo(CommandCategory.ScalerMask, ProjectorCommand.ImageTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ImageBottom, new ParameterInfo(CommandCategory.ScalerMask, ProjectorCommand.ImageBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ImageLeft, new ParameterInfo(CommandCategory.ScalerMask, ProjectorCommand.ImageLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ImageRight, new ParameterInfo(CommandCategory.ScalerMask, ProjectorCommand.ImageRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.System, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Altitude, new ParameterInfo(CommandCategory.System, ProjectorCommand.Altitude, typeof(Altitude3), "High Altitude", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Logo, new ParameterInfo(CommandCategory.System, ProjectorCommand.Logo, typeof(StartupLogo), "Startup Logo", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.BlankScreen, new ParameterInfo(CommandCategory.System, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.SmearReduction, new ParameterInfo(CommandCategory.System, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.OutputFramerate, new ParameterInfo(CommandCategory.System, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.HdmiEQ, new ParameterInfo(CommandCategory.System, ProjectorCommand.HdmiEQ, typeof(HdmiEQ), "Hdmi Equalizer", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ScreenSetting, new ParameterInfo(CommandCategory.System, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.StandbyPeriod, new ParameterInfo(CommandCategory.System, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.InstantStartup, new ParameterInfo(CommandCategory.System, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.KeyBacklight, new ParameterInfo(CommandCategory.System, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.ProjectorColor, new ParameterInfo(CommandCategory.System, ProjectorCommand.ProjectorColor, typeof(ProjectorColor), "Projector Color", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.PictureMuteConfig, new ParameterInfo(CommandCategory.System, ProjectorCommand.PictureMuteConfig, typeof(PicMuteConfig), "Picture Mute Config", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Power, new ParameterInfo(CommandCategory.System, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Mute, new ParameterInfo(CommandCategory.System, ProjectorCommand.Mute, typeof(bool), "Picture Mute", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));


            result.Add(ProjectorCommand.AutoPowerOff, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.AutoPowerOff, typeof(AutoPowerOff), "Auto Power Off", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.AutoPowerOn, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.SchedulePower, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            // The schedule, date and time entries are typed as plain strings. No range or format
            // is recorded for them in this table.
            result.Add(ProjectorCommand.Schedule1OnDay, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule1OnTime, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule1OffDay, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule1OffTime, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule2OnDay, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule2OnTime, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.Schedule2OffDay, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule2OffTime, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.Date, new ParameterInfo(CommandCategory.Time, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Time, new ParameterInfo(CommandCategory.Time, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            // Timezone is the only integer with an asymmetric signed range, from -11 to 12, and
            // its default is 0. The bounds are kept exactly as written here.
            result.Add(ProjectorCommand.TimeZone, new ParameterInfo(CommandCategory.Time, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.IREnable, new ParameterInfo(CommandCategory.Infrared, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.IRCode, new ParameterInfo(CommandCategory.Infrared, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            result.Add(ProjectorCommand.Hotkey1, new ParameterInfo(CommandCategory.Customize, ProjectorCommand.Hotkey1, typeof(HotKey), "Hotkey 1", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Hotkey2, new ParameterInfo(CommandCategory.Customize, ProjectorCommand.Hotkey2, typeof(HotKey), "Hotkey 2", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Hotkey3, new ParameterInfo(CommandCategory.Customize, ProjectorCommand.Hotkey3, typeof(HotKey), "Hotkey 3", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.OSDLanguage, new ParameterInfo(CommandCategory.MenuPosition, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.OSD_Position, new ParameterInfo(CommandCategory.MenuPosition, ProjectorCommand.OSD_Position, typeof(OSDMenuPosition), "Position", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.OSDTimer, new ParameterInfo(CommandCategory.MenuPosition, ProjectorCommand.OSDTimer, typeof(OSDTimer), "Timer", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.OSDRotation, new ParameterInfo(CommandCategory.MenuPosition, ProjectorCommand.OSDRotation, typeof(OSDRotation), "Rotation", ParameterFlags.Current | ParameterFlags.SyncParameter));

            result.Add(ProjectorCommand.MemoryPreset, new ParameterInfo(CommandCategory.Preset, ProjectorCommand.MemoryPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Current | ParameterFlags.SyncParameter));
            // Save Preset has SyncParameter but not Current. Any flag query that includes Current
            // leaves it out, even though Recall Preset above is returned.
            result.Add(ProjectorCommand.MemoryPresetSave, new ParameterInfo(CommandCategory.Preset, ProjectorCommand.MemoryPresetSave, typeof(MemoryPreset), "Save Preset", ParameterFlags.SyncParameter));

            result.Add(ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LanGateway, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LanDNS, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.Current | ParameterFlags.SyncParameter));

            // The status entries carry only the Current flag. Neither a SyncParameter query nor a
            // Read query returns them.
            result.Add(ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Status, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Current));
            result.Add(ProjectorCommand.SerialNumber, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Current));
            result.Add(ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion, typeof(string), "Software Version", ParameterFlags.Current));
            result.Add(ProjectorCommand.SoftwareVersion1, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion1, typeof(string), "Software Version1", ParameterFlags.Current));
            result.Add(ProjectorCommand.SoftwareVersion2, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion2, typeof(string), "Software Version2", ParameterFlags.Current));
            result.Add(ProjectorCommand.SoftwareVersion3, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion3, typeof(string), "Software Version3", ParameterFlags.Current));

            result.Add(ProjectorCommand.SignalSource, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SignalSource, typeof(string), "Active Source", ParameterFlags.Current));
            result.Add(ProjectorCommand.SignalStatus, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SignalStatus, typeof(string), "Signal", ParameterFlags.Current));
            result.Add(ProjectorCommand.SignalHRefresh, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SignalHRefresh, typeof(string), "H-Refresh", ParameterFlags.Current));
            result.Add(ProjectorCommand.SignalVRefresh, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SignalVRefresh, typeof(string), "V-Refresh", ParameterFlags.Current));
            result.Add(ProjectorCommand.SignalPixelClock, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SignalPixelClock, typeof(string), "Pixel Clock", ParameterFlags.Current));
            result.Add(ProjectorCommand.SignalColor, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SignalColor, typeof(string), "Color Format", ParameterFlags.Current));
            result.Add(ProjectorCommand.SignalHdrFormat, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SignalHdrFormat, typeof(string), "HDR Format", ParameterFlags.Current));

            //Altitude
            result.Add(ProjectorCommand.AltitudeId, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.AltitudeId, typeof(string), "Altitude", ParameterFlags.Current));
            result.Add(ProjectorCommand.PressureId, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.PressureId, typeof(string), "Pressure", ParameterFlags.Current));
            result.Add(ProjectorCommand.AltitudeSetting, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.AltitudeSetting, typeof(AltitudeInfo), "Altitude", ParameterFlags.Current));
            // Laser Power and the temperature and pump values are integers that are given no
            // minimum, maximum or default here.
            result.Add(ProjectorCommand.LaserPower, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.LaserPower, typeof(int), "Laser Power", ParameterFlags.Current));

            result.Add(ProjectorCommand.SettingResX, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.SettingResX, typeof(string), "Resolution X", ParameterFlags.Current));
            result.Add(ProjectorCommand.SettingResY, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.SettingResY, typeof(string), "Resolution Y", ParameterFlags.Current));

            // This entry belongs to the Temperature category, like the pump speeds below it.
            result.Add(ProjectorCommand.PowerIn, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.PowerIn, typeof(int), "Power In Temp", ParameterFlags.Current));
            result.Add(ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Current));

            result.Add(ProjectorCommand.WaterPumpSpeed1, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed1, typeof(int), "Water Pump Speed1", ParameterFlags.Current));
            result.Add(ProjectorCommand.WaterPumpSpeed2, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.Current));
            result.Add(ProjectorCommand.WaterPumpSpeed3, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed3, typeof(int), "Water Pump Speed3", ParameterFlags.Current));

            result.Add(ProjectorCommand.ErrorStatus, new ParameterInfo(CommandCategory.ErrorInfo, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Current));
            result.Add(ProjectorCommand.ErrorCode, new ParameterInfo(CommandCategory.ErrorInfo, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Current));

            return result;
        }

        /// <summary>
        /// This returns a new list of every command whose category is exactly the one given. An
        /// empty list comes back when no entry matches.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            // This is a linear scan over the whole table on every call, and it returns a new list
            // each time. The match is exact, so an entry filed under CommandCategory.None, such as
            // Discovery, is only returned when None is asked for.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    result.Add(pair.Key);
                }
            }
            return result;
        }

        /// <summary>
        /// This returns a new list of every command whose flags include all of the given bits.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            // The result follows the dictionary's enumeration order, which the Dictionary contract
            // does not promise to match insertion order. Callers that need a fixed order should
            // sort the result themselves.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // All of the requested bits must be present, not just one of them. Asking for
                // Current | Read matches InputSource but not Brightness, which lacks Read. Passing
                // no flags at all (zero) matches every entry, because any value masked with zero
                // equals zero.
                if ((pair.Value.Flags & flags) == flags)
                {
                    result.Add(pair.Key);
                }
            }
            return result;
        }

        /// <summary>
        /// This property is the only path to the table that the lookup methods use, so all of them
        /// share the one instance it builds.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built on first access and the same instance is returned on every
                // later call. Callers get the live dictionary rather than a copy, so any Add or
                // Remove they make is seen by every other caller of this class.
                if (_parameters == null) _parameters = CreateParameterTable();
                return ProjectorParameters._parameters;
            }
        }
    }
}
