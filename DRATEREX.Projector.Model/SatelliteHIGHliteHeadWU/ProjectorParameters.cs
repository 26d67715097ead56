/*
 * Builds and serves a static catalogue of every projector setting and reading this model layer
 * knows, keyed by ProjectorCommand. Each entry is a ParameterInfo with a category, the CLR type
 * used for its value, a display name and a set of ParameterFlags. Bounded integers also carry
 * three extra numbers. The table is built once, on the first read of Parameters, and that one
 * dictionary is then shared by every caller. The two GetParameters overloads walk the same
 * dictionary and return fresh lists of command keys, one filtered by category and one by required
 * flags, so either can trigger the build.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
    /// <summary>
    /// Only static members live here, so all callers see one shared table. The class holds no
    /// per-projector state, and nothing in it changes after the build unless a caller edits the
    /// dictionary that Parameters returns.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing store for Parameters. It stays null until the first read of Parameters and then
        /// points to the single dictionary returned to every caller; nothing else assigns it.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Creates a new dictionary on each call and fills it row by row, pairing each command key
        /// with a ParameterInfo whose command argument repeats that key. Dictionary.Add throws
        /// ArgumentException on a repeated key, so adding a row for a command already present makes
        /// the first read of Parameters fail instead of replacing the earlier entry. Rows use one
        /// of three ParameterInfo constructors: the key alone; category, command, type, name and
        /// flags; or that form with three integers inserted before the flags.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The table is filled in a local and only handed to Parameters after every row has
            // been added.
            var result = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Registers the enum's zero value, built with the single-argument constructor, so a
            // lookup keyed by default(ProjectorCommand) finds an entry instead of throwing
            // KeyNotFoundException. No category or flags are passed here, so how this entry fares
            // under the GetParameters filters depends on what that constructor sets.
            result.Add((ProjectorCommand)0x0000, new ParameterInfo((ProjectorCommand)0x0000));

            // Discovery has CommandCategory.None and only the Current flag, so any flag query that
            // includes SyncParameter or Read leaves it out.
            result.Add(ProjectorCommand.Discovery, new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.Current));

            // Enumerated settings give their enum type as the value type, so the Input value is
            // expected as an InputMLS4K member rather than a raw number. Most rows in this block
            // carry Current, SyncParameter and Read together, which is what
            // GetParameters(ParameterFlags) tests against.
            result.Add(ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputMLS4K), "Input source", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPatternMLS4K), "Test Pattern", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.AutoSource, new ParameterInfo(CommandCategory.Input, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // The three EDID rows share CommandCategory.EDID, so
            // GetParameters(CommandCategory.EDID) returns exactly these three keys.
            result.Add(ProjectorCommand.EdidModeHdmi, new ParameterInfo(CommandCategory.EDID, ProjectorCommand.EdidModeHdmi, typeof(EdidModeHdmi), "Edid Mode HDMI", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.EdidModeDp, new ParameterInfo(CommandCategory.EDID, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid Mode DRATEREX", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.EdidModeHdbt, new ParameterInfo(CommandCategory.EDID, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid Mode HDBT", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // Boolean settings use typeof(bool) with the five-argument constructor, so they carry
            // none of the three extra integers.
            result.Add(ProjectorCommand.LensLock, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // In the Picture block, the enum-typed rows include Read while the integer sliders
            // below do not. A query for Current | Read therefore returns Gamma and Hdr but not
            // Brightness or Contrast.
            result.Add(ProjectorCommand.GAMMA, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.GAMMA, typeof(Gamma2), "Gamma", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Hdr, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            // Integer sliders use the eight-argument constructor with three integers after the
            // display name, and in every such row in this table the third lies within the span of
            // the first two. Brightness passes 0, 200, 100, so its third value sits at the
            // midpoint; Contrast, Saturation and Hue repeat the same three numbers.
            result.Add(ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Current | ParameterFlags.SyncParameter));
            // Sharpness passes 0, 10, 5, so code that draws these sliders cannot assume every
            // picture integer shares the 0 to 200 span of its neighbours.
            result.Add(ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 5, ParameterFlags.Current | ParameterFlags.SyncParameter));
            // NoiseReductionLevel is enum-typed but has only Current and SyncParameter, so unlike
            // most enum rows it is absent from any query that requires Read.
            result.Add(ProjectorCommand.NoiseReductionLevel, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "NoiseReduction", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // BrightnessCorrection has its own enum type, separate from the integer Brightness
            // row, and unlike Brightness it includes Read.
            result.Add(ProjectorCommand.BrightnessCorrection, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // DynamicBlack is a bool and LightOffTimer an enum; both stay in the Picture category,
            // so GetParameters(CommandCategory.Picture) returns them together with the sliders.
            result.Add(ProjectorCommand.DynamicBlack, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic Black", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.LightOffTimer, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // The three ColorMatrix rows form their own category, separate from Picture, so a
            // category query for Picture does not include them.
            result.Add(ProjectorCommand.ColorSpace, new ParameterInfo(CommandCategory.ColorMatrix, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ColorMode, new ParameterInfo(CommandCategory.ColorMatrix, ProjectorCommand.ColorMode, typeof(ColorMode), "Color Mode", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.ColorMatrix, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Color Temp", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // ColorMax is the only row in CommandCategory.ColorMax, so a query for that category
            // yields a single key.
            result.Add(ProjectorCommand.ColorMax, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax2), "Color Max", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // Eight MCGD coordinates, an X and a Y for each of R, G, B and W, all integers passing
            // 0, 999, 0 under CommandCategory.McgdLens. None has Read, so they appear for Current
            // | SyncParameter but not for Current | Read.
            result.Add(ProjectorCommand.MCGD_RX, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_RY, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_GX, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_GY, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_BX, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_BY, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_WX, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.MCGD_WY, new ParameterInfo(CommandCategory.McgdLens, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // Fourteen TCGD coordinates under Tcgd_Off, an X and a Y for each of seven colour
            // letters. The Tcgd_Def block below reuses these display names word for word, so a
            // display name does not identify an entry; the key and the category do.
            result.Add(ProjectorCommand.TcgdRX1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdRX1, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdRY1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdRY1, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdGX1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdGX1, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdGY1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdGY1, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdBX1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdBX1, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdBY1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdBY1, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdCX1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdCX1, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdCY1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdCY1, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdMX1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdMX1, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdMY1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdMY1, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdYX1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdYX1, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdYY1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdYY1, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdWX1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdWX1, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdWY1, new ParameterInfo(CommandCategory.Tcgd_Off, ProjectorCommand.TcgdWY1, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // Second TCGD set with the same seven X/Y pairs and the same 0, 999, 0 numbers. It
            // differs from the block above only by key and by CommandCategory.Tcgd_Def.
            result.Add(ProjectorCommand.TcgdRx2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdRx2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdRy2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdRy2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdGx2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdGx2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdGy2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdGy2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdBx2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdBx2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdBy2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdBy2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdCx2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdCx2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdCy2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdCy2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdMx2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdMx2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdMy2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdMy2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdYx2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdYx2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdYy2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdYy2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdWx2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdWx2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.TcgdWy2, new ParameterInfo(CommandCategory.Tcgd_Def, ProjectorCommand.TcgdWy2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // EasyColorAdjustment holds 21 integer rows: hue, saturation and gain for six colours,
            // then three white balance values. Every one passes 0, 1000, 500, so its third value
            // is the midpoint of the first two.
            result.Add(ProjectorCommand.HSGHueRed, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGHueGreen, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGHueBlue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGHueCyan, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGHueMagenta, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGHueYellow, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGSaturationRed, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGSaturationGreen, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGSaturationBlue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGSaturationCyan, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGSaturationMagenta, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGSaturationYellow, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGGainRed, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGGainGreen, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGGainBlue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGGainCyan, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGGainMagenta, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGGainYellow, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGWhiteBalanceRed, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGWhiteBalanceGreen, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.HSGWhiteBalanceBlue, new ParameterInfo(CommandCategory.EasyColorAdjustment, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 1000, 500, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // ColorCorrection gain and lift rows pass 0, 200, 0, so unlike Brightness their third
            // value equals the first rather than sitting in the middle. They are added red, blue,
            // green, and the order of addition has no effect on lookups by key.
            result.Add(ProjectorCommand.GainRed, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.GainRed, typeof(int), "Red gain", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LiftRed, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.LiftRed, typeof(int), "Red lift", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.GainBlue, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.GainBlue, typeof(int), "Blue gain", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LiftBlue, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.LiftBlue, typeof(int), "Blue lift", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.GainGreen, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.GainGreen, typeof(int), "Green gain", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LiftGreen, new ParameterInfo(CommandCategory.ColorCorrection, ProjectorCommand.LiftGreen, typeof(int), "Green lift", 0, 200, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // AspectRatio and Overscan are enum-typed Scaler rows without Read.
            result.Add(ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.Overscan, typeof(Overscan), "Overscan", ParameterFlags.Current | ParameterFlags.SyncParameter));
            // DigitalZoom passes 0, 100, 0 and is the only Scaler integer whose lower end is not
            // negative.
            result.Add(ProjectorCommand.DigitalZoom, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            // Pan and shift take signed spans, -1280 to 1280 and -720 to 720, each with 0 as the
            // third value. Code that treats these numbers as bounds must therefore allow negative
            // values for these two.
            result.Add(ProjectorCommand.DigZoomPan, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.DigZoomPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.DigZoomScan, new ParameterInfo(CommandCategory.Scaler, ProjectorCommand.DigZoomScan, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // Blanking rows are integers that, unlike the picture sliders, include Read. Top and
            // bottom pass 0 to 360, while left and right pass 0 to 534.
            result.Add(ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.ScalerMask, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.ScalerMask, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.ScalerMask, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.ScalerMask, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // System rows mix enum and bool types. HighAltitude and ScreenSetting lack Read, and
            // every other row in this group has it.
            result.Add(ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.System, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.HighAltitude, new ParameterInfo(CommandCategory.System, ProjectorCommand.HighAltitude, typeof(Altitude3), "High Altitude", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.StartupLogo, new ParameterInfo(CommandCategory.System, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.BlankScreen, new ParameterInfo(CommandCategory.System, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.SmearReduction, new ParameterInfo(CommandCategory.System, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Framerate, new ParameterInfo(CommandCategory.System, ProjectorCommand.Framerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.HdmiEQ, new ParameterInfo(CommandCategory.System, ProjectorCommand.HdmiEQ, typeof(HdmiEQ), "Hdmi Equalizer", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.ScreenSetting, new ParameterInfo(CommandCategory.System, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.StandbyPeriod, new ParameterInfo(CommandCategory.System, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.InstantStartup, new ParameterInfo(CommandCategory.System, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.KeyBacklight, new ParameterInfo(CommandCategory.System, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.ProjectorColor, new ParameterInfo(CommandCategory.System, ProjectorCommand.ProjectorColor, typeof(ProjectorColor), "Projector Color", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.PicMuteConfig, new ParameterInfo(CommandCategory.System, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Picture Mute Config", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            // Power and PictureMute are plain bool rows with Read, so any query for Current |
            // SyncParameter | Read returns them along with the other full-flag rows.
            result.Add(ProjectorCommand.Power, new ParameterInfo(CommandCategory.System, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.PictureMute, new ParameterInfo(CommandCategory.System, ProjectorCommand.PictureMute, typeof(bool), "Picture Mute", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));


            // In PowerManagement, AutoPowerOff is enum-typed and AutoPowerOn and SchedulePower are
            // bool. The schedule day and time values below are typed as string, and the table
            // gives no further format for them.
            result.Add(ProjectorCommand.AutoPowerOff, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.AutoPowerOff, typeof(AutoPowerOff), "Auto Power Off", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.AutoPowerOn, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // Schedule 1 and Schedule 2 each have on-day, on-time, off-day and off-time rows,
            // eight string rows in all, each with all three flags.
            result.Add(ProjectorCommand.SchedulePower, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule1OnDay, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule1OnTime, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule1OffDay, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule1OffTime, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule2OnDay, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule2OnTime, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            result.Add(ProjectorCommand.Schedule2OffDay, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Schedule2OffTime, new ParameterInfo(CommandCategory.PowerManagement, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // Date and Time are string-typed, while TimeZone is an integer passing -11, 12, 0, the
            // only Time row with numeric values.
            result.Add(ProjectorCommand.Date, new ParameterInfo(CommandCategory.Time, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Time, new ParameterInfo(CommandCategory.Time, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.TimeZone, new ParameterInfo(CommandCategory.Time, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // Neither Infrared row has the Read flag; IRCode passes 0, 99, 0.
            result.Add(ProjectorCommand.IREnable, new ParameterInfo(CommandCategory.Infrared, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.IRCode, new ParameterInfo(CommandCategory.Infrared, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Current | ParameterFlags.SyncParameter));

            // The three hotkey rows share the HotKey type and differ only in key and display name.
            result.Add(ProjectorCommand.Hotkey1, new ParameterInfo(CommandCategory.Customize, ProjectorCommand.Hotkey1, typeof(HotKey), "Hotkey 1", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Hotkey2, new ParameterInfo(CommandCategory.Customize, ProjectorCommand.Hotkey2, typeof(HotKey), "Hotkey 2", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));
            result.Add(ProjectorCommand.Hotkey3, new ParameterInfo(CommandCategory.Customize, ProjectorCommand.Hotkey3, typeof(HotKey), "Hotkey 3", ParameterFlags.Current | ParameterFlags.SyncParameter | ParameterFlags.Read));

            // MenuPosition rows for the on-screen menu are enum-typed and lack Read.
            result.Add(ProjectorCommand.OSDLanguage, new ParameterInfo(CommandCategory.MenuPosition, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.OSDMenuPos, new ParameterInfo(CommandCategory.MenuPosition, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "Position", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.OSDTimer, new ParameterInfo(CommandCategory.MenuPosition, ProjectorCommand.OSDTimer, typeof(OSDTimer), "Timer", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.OSDRotation, new ParameterInfo(CommandCategory.MenuPosition, ProjectorCommand.OSDRotation, typeof(OSDRotation), "Rotation", ParameterFlags.Current | ParameterFlags.SyncParameter));

            // RecallPreset and SavePreset share the MemoryPreset type. SavePreset is the only row
            // built with explicit flags that has SyncParameter but not Current.
            // GetParameters(ParameterFlags.Current) therefore never returns it, while a query for
            // SyncParameter alone does.
            result.Add(ProjectorCommand.RecallPreset, new ParameterInfo(CommandCategory.Preset, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.SavePreset, new ParameterInfo(CommandCategory.Preset, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.SyncParameter));

            // Network addresses are strings and the DHCP switch is a bool; none of these rows has
            // Read.
            result.Add(ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LanGateway, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.Current | ParameterFlags.SyncParameter));
            result.Add(ProjectorCommand.LanDNS, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.Current | ParameterFlags.SyncParameter));

            // From here to the end of the table, every row carries only the Current flag and uses
            // the five-argument constructor. These rows are therefore left out of any query that
            // needs SyncParameter or Read.
            result.Add(ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Status, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Current));
            result.Add(ProjectorCommand.SerialNumber, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Current));
            result.Add(ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion, typeof(string), "Software Version", ParameterFlags.Current));
            result.Add(ProjectorCommand.SoftwareVersion1, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion1, typeof(string), "Software Version1", ParameterFlags.Current));
            result.Add(ProjectorCommand.SoftwareVersion2, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion2, typeof(string), "Software Version2", ParameterFlags.Current));
            result.Add(ProjectorCommand.SoftwareVersion3, new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion3, typeof(string), "Software Version3", ParameterFlags.Current));

            // Signal status values such as refresh rates and pixel clock are typed as string, so
            // the table declares no numeric form for them.
            result.Add(ProjectorCommand.ActiveSource, new ParameterInfo(CommandCategory.Status, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Current));
            result.Add(ProjectorCommand.Signal, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.Current));
            result.Add(ProjectorCommand.HRefresh, new ParameterInfo(CommandCategory.Status, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.Current));
            result.Add(ProjectorCommand.VRefresh, new ParameterInfo(CommandCategory.Status, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Current));
            result.Add(ProjectorCommand.PixelClock, new ParameterInfo(CommandCategory.Status, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Current));
            result.Add(ProjectorCommand.ColorFormat, new ParameterInfo(CommandCategory.Status, ProjectorCommand.ColorFormat, typeof(string), "Color Format", ParameterFlags.Current));
            result.Add(ProjectorCommand.HdrFormat, new ParameterInfo(CommandCategory.Status, ProjectorCommand.HdrFormat, typeof(string), "HDR Format", ParameterFlags.Current));

            //Altitude
            result.Add(ProjectorCommand.AtmosphereAltitude, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.Current));
            result.Add(ProjectorCommand.AtmospherePressure, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.Current));
            // Shares the display name "Altitude" with AtmosphereAltitude above but is typed as
            // AltitudeInfo rather than string. The two are told apart only by key and type.
            result.Add(ProjectorCommand.AltitudeInfo, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.Current));
            // LaserPowerInfo is an int built with the five-argument constructor. Like the
            // temperature and pump readings below, it carries none of the three extra integers the
            // sliders have.
            result.Add(ProjectorCommand.LaserPowerInfo, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.Current));

            // Resolution width and height are stored as strings, not integers.
            result.Add(ProjectorCommand.ResolutionX, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.ResolutionX, typeof(string), "Resolution X", ParameterFlags.Current));
            result.Add(ProjectorCommand.ResolutionY, new ParameterInfo(CommandCategory.SettingInfo, ProjectorCommand.ResolutionY, typeof(string), "Resolution Y", ParameterFlags.Current));

            // The Temperature category holds two temperature readings and three pump speeds, all
            // int and all Current only.
            result.Add(ProjectorCommand.PowerInTemperature, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Current));
            result.Add(ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Current));

            // The first pump key has no numeric suffix while its display name ends in 1; the
            // second and third match their names.
            result.Add(ProjectorCommand.WaterPumpSpeed, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed1", ParameterFlags.Current));
            result.Add(ProjectorCommand.WaterPumpSpeed2, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.Current));
            result.Add(ProjectorCommand.WaterPumpSpeed3, new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed3, typeof(int), "Water Pump Speed3", ParameterFlags.Current));

            // ErrorStatus uses its own ErrorStatus type while ErrorCode is a plain string; both
            // sit in CommandCategory.ErrorInfo.
            result.Add(ProjectorCommand.ErrorStatus, new ParameterInfo(CommandCategory.ErrorInfo, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Current));
            result.Add(ProjectorCommand.ErrorCode, new ParameterInfo(CommandCategory.ErrorInfo, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Current));

            // Parameters stores this dictionary in _parameters. Because that field is then
            // non-null, this method is not called again through Parameters.
            return result;
        }

        /// <summary>
        /// Returns the keys of every entry whose Category equals the given value, in the order the
        /// shared dictionary enumerates them. A category with no rows gives an empty list, never
        /// null. For example, CommandCategory.McgdLens yields the eight MCGD keys.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            // Enumerating Parameters rather than _parameters makes sure the table exists before
            // the loop starts.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Only the category is compared, and flags play no part. Status-only rows and
                // full-flag rows of the same category come back together.
                if (pair.Value.Category == category)
                {
                    result.Add(pair.Key);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the keys of every entry that has all of the requested flag bits, not just any
        /// one of them. For example, Current | Read matches Input (Current, SyncParameter, Read)
        /// but not Brightness (Current, SyncParameter) and not ModelName (Current only). Extra bits
        /// on an entry never exclude it.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Masking the entry's flags with the request and comparing the result to the
                // request is an all-bits test. With a request of zero, the masked value is zero
                // for every entry, so every key in the table is returned.
                if ((pair.Value.Flags & flags) == flags)
                {
                    result.Add(pair.Key);
                }
            }
            // A new list is allocated on each call, so callers can change it without touching the
            // table.
            return result;
        }

        /// <summary>
        /// Exposes the catalogue and builds it lazily on first read. The dictionary itself is
        /// returned, not a copy. Adding, removing or replacing entries through it changes what
        /// every later caller and both GetParameters overloads see.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // This null check is what makes CreateParameterTable run only on the first read.
                // Without it, every access would allocate and refill a new table, and changes made
                // through an earlier reference would not be seen.
                if (_parameters == null) _parameters = CreateParameterTable();
                return ProjectorParameters._parameters;
            }
        }
    }
}
