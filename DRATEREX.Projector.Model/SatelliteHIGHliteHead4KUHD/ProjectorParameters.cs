/*
 * Holds one static lookup table for this projector model, mapping each supported ProjectorCommand
 * to a ParameterInfo that records its category, the System.Type of its value, a display label, in
 * some rows three extra integers, and a ParameterFlags value. The table is built by
 * CreateParameterTable the first time the Parameters property is read, then cached in a static
 * field and shared by every later caller. Both GetParameters overloads read the table through that
 * property, so whichever public member is used first triggers the build. No call order is needed
 * because every public path goes through Parameters.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHead4KUHD
{
    /// <summary>
    /// Every member is static and no instance state exists, so the class serves only as a holder
    /// for the shared command table and its two filtering helpers.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the Parameters getter first runs, then holds the one dictionary that
        /// every caller receives; only that getter assigns it, so once built the same table lasts
        /// for the rest of the process.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds and returns a brand-new dictionary on each call; only the Parameters getter calls
        /// it, so in practice it runs once. Each row is written with the indexer setter, so writing
        /// the same key twice would keep the later ParameterInfo without any error, whereas
        /// Dictionary.Add would throw ArgumentException on a duplicate key.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Keyed by the ProjectorCommand value with the default equality comparer. A command
            // never assigned below is simply absent, so Parameters[command] throws
            // KeyNotFoundException for it while Parameters.TryGetValue returns false.
            var parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Giving None its own entry means a lookup of ProjectorCommand.None finds a value
            // instead of throwing; this row uses the one-argument constructor, so its category,
            // type and flags come from that constructor.
            parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            // The fourth argument of each row is a System.Type describing the command's value, not
            // a value itself; here Discovery carries a string and is flagged ReadOnly.
            parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Discovery, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);



            // The three VideoInput rows use the short overload with no integers; input source and
            // test pattern name model-specific types, while auto source is a plain bool.
            parameters[ProjectorCommand.INPUT_SOURCE] = new ParameterInfo(CommandCategory.VideoInput, ProjectorCommand.INPUT_SOURCE, typeof(InputMLS4K), "Input source", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.VideoInput, ProjectorCommand.TestPattern, typeof(TestPatternMLS4K), "Test Pattern", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.VideoInput, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.VisibleInGui);
            // EDID HDMI
            parameters[ProjectorCommand.EdidModeHdmi] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.EdidModeHdmi, typeof(EdidModeHdmi), "Edid Mode HDMI", ParameterFlags.VisibleInGui);
            // EDID DisplayPort
            parameters[ProjectorCommand.EdidModeDp] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid Mode DRATEREX", ParameterFlags.VisibleInGui);

            // EDID HDBaseT
            parameters[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid Mode HDBT", ParameterFlags.VisibleInGui);

            // LensLock is the only row in CommandCategory.Lens, so
            // GetParameters(CommandCategory.Lens) returns a single key.
            parameters[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.VisibleInGui);


            // The VideoProcessing group mixes model-specific types, bools and ints; which overload
            // a row uses decides whether it carries the three integers.
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Hdr] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.VisibleInGui);
            // The wider overload takes three integers before the flags. In every such row of this
            // table the third integer lies between the first two, as 100 does between 0 and 200
            // here, and the same 0, 200, 100 triple repeats for contrast, saturation and hue.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.DecimalInGui);
            // Sharpness uses a much narrower triple than its neighbours, 0, 10, 5, with the third
            // again at the midpoint.
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 5, ParameterFlags.DecimalInGui);
            // NoiseReductionLevel has a model-specific type yet carries DecimalInGui, unlike the
            // VisibleInGui flag on the surrounding typed rows, so a flag-based query groups it
            // with the integer rows.
            parameters[ProjectorCommand.NoiseReductionLevel] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.NoiseReductionLevel, typeof(NoiseReduction), "NoiseReduction", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "SmoothPicture", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.BrightnessCorrection] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic Black", ParameterFlags.VisibleInGui);
            // LightOffTimer closes the VideoProcessing group; any row added to that category
            // appears in GetParameters(CommandCategory.VideoProcessing) with no other change.
            parameters[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.VideoProcessing, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.VisibleInGui);


            // Color space, mode and temperature form CommandCategory.Color, while ColorMax below
            // sits alone in CommandCategory.ColorMethod, so the two categories must be queried
            // separately.
            parameters[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Color Mode", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Color Temp", ParameterFlags.VisibleInGui);

            // ColorMax2 is the value type for this single ColorMethod row; the row takes no
            // integers.
            parameters[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMethod, ProjectorCommand.ColorMax, typeof(ColorMax2), "Color Max", ParameterFlags.VisibleInGui);

            // The numeric suffix in the key does not follow label order: Data1 and Data2 are
            // labelled GX and GY, Data3 and Data4 RX and RY, Data5 and Data6 BX and BY, Data7 and
            // Data8 WX and WY. Each of the eight rows carries 0, 999, 0.
            parameters[ProjectorCommand.McgdData3] = new ParameterInfo(CommandCategory.ColorMCGDrx, ProjectorCommand.McgdData3, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.McgdData4] = new ParameterInfo(CommandCategory.ColorMCGDrx, ProjectorCommand.McgdData4, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.McgdData1] = new ParameterInfo(CommandCategory.ColorMCGDrx, ProjectorCommand.McgdData1, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.McgdData2] = new ParameterInfo(CommandCategory.ColorMCGDrx, ProjectorCommand.McgdData2, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.McgdData5] = new ParameterInfo(CommandCategory.ColorMCGDrx, ProjectorCommand.McgdData5, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.McgdData6] = new ParameterInfo(CommandCategory.ColorMCGDrx, ProjectorCommand.McgdData6, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.McgdData7] = new ParameterInfo(CommandCategory.ColorMCGDrx, ProjectorCommand.McgdData7, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.McgdData8] = new ParameterInfo(CommandCategory.ColorMCGDrx, ProjectorCommand.McgdData8, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.DecimalInGui);

            // The fourteen Tcgd1 rows follow the same suffix pattern and extend it: Data9 and
            // Data10 are MX and MY, Data11 and Data12 YX and YY, Data13 and Data14 CX and CY. All
            // use 0, 999, 0 under ColorTcgdRx.
            parameters[ProjectorCommand.Tcgd1Data3] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data3, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data4] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data4, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data1] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data1, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data2] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data5] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data5, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data6] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data6, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data13] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data13, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data14] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data14, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data9] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data9, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data10] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data10, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data11] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data11, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data12] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data12, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data7] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data7, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd1Data8] = new ParameterInfo(CommandCategory.ColorTcgdRx, ProjectorCommand.Tcgd1Data8, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.DecimalInGui);

            // The Tcgd2 rows repeat the Tcgd1 labels word for word but sit under ColorTcgdRy, so a
            // label alone cannot tell the two sets apart; only the key or the category does.
            parameters[ProjectorCommand.Tcgd2Data3] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data3, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data4] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data4, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data1] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data1, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data2] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data5] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data5, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data6] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data6, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data13] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data13, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data14] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data14, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data9] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data9, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data10] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data10, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data11] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data11, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data12] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data12, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data7] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data7, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Tcgd2Data8] = new ParameterInfo(CommandCategory.ColorTcgdRy, ProjectorCommand.Tcgd2Data8, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.DecimalInGui);

            // The ColorEffect group has twenty-one rows: six hues, six saturations, six gains and
            // three white-balance channels, each carrying 0, 1000, 500 with 500 at the midpoint.
            parameters[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 1000, 500, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.ColorEffect, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 1000, 500, ParameterFlags.DecimalInGui);

            // These six Colorbalance3 rows use 0, 200, 0, so their third integer sits at the low
            // end rather than the midpoint used by brightness, even though the first two integers
            // match. The keys run red, blue, green, not red, green, blue.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Colorbalance3, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Colorbalance3, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Colorbalance3, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Colorbalance3, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Colorbalance3, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 0, ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Colorbalance3, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 0, ParameterFlags.DecimalInGui);


            // Aspect ratio and overscan have model-specific types and no integers, while the three
            // digital zoom rows below are ints with triples.
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.ImageCorrect, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.ImageCorrect, ProjectorCommand.Overscan, typeof(Overscan), "Overscan", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.ImageCorrect, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.DecimalInGui);
            // Pan is one of only three rows whose first integer is negative; its triple, -1280,
            // 1280, 0, is symmetric with the third at zero.
            parameters[ProjectorCommand.DigitalZoomPan] = new ParameterInfo(CommandCategory.ImageCorrect, ProjectorCommand.DigitalZoomPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.DecimalInGui);
            // Shift uses the same symmetric pattern with a smaller span, -720 to 720, and 0 as the
            // third integer.
            parameters[ProjectorCommand.DigitalZoomScan] = new ParameterInfo(CommandCategory.ImageCorrect, ProjectorCommand.DigitalZoomScan, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.DecimalInGui);

            // The four blanking rows live in ImageCorrect2, not ImageCorrect, and carry
            // VisibleInGui instead of the DecimalInGui used by the image-correction ints above.
            parameters[ProjectorCommand.BlankingT] = new ParameterInfo(CommandCategory.ImageCorrect2, ProjectorCommand.BlankingT, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.BlankingB] = new ParameterInfo(CommandCategory.ImageCorrect2, ProjectorCommand.BlankingB, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.VisibleInGui);
            // Left and right use 0, 534, 0 while top and bottom use 0, 360, 0, so the pairs have
            // different upper values.
            parameters[ProjectorCommand.BlankingL] = new ParameterInfo(CommandCategory.ImageCorrect2, ProjectorCommand.BlankingL, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.BlankingR] = new ParameterInfo(CommandCategory.ImageCorrect2, ProjectorCommand.BlankingR, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.VisibleInGui);

            // CommandCategory.System collects a wide mix of rows, from orientation through power
            // state; GetParameters(CommandCategory.System) returns all of them together.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.System, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.VisibleInGui);
            // The altitude setting has type Altitude3 and carries DecimalInGui, while the
            // read-only AltitudeInfo row further down has its own type.
            parameters[ProjectorCommand.AltitudeSetting] = new ParameterInfo(CommandCategory.System, ProjectorCommand.AltitudeSetting, typeof(Altitude3), "High Altitude", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.System, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.System, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.SmearReduction] = new ParameterInfo(CommandCategory.System, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.OutputFramerate] = new ParameterInfo(CommandCategory.System, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.HdmiEQ] = new ParameterInfo(CommandCategory.System, ProjectorCommand.HdmiEQ, typeof(HdmiEQ), "Hdmi Equalizer", ParameterFlags.VisibleInGui);
            // SET_SCREEN_SETTING keeps its upper-case key name as it stands and carries
            // DecimalInGui, unlike the VisibleInGui rows around it.
            parameters[ProjectorCommand.SET_SCREEN_SETTING] = new ParameterInfo(CommandCategory.System, ProjectorCommand.SET_SCREEN_SETTING, typeof(ScreenSetting), "Screen setting", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.System, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.System, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.KeyBacklight] = new ParameterInfo(CommandCategory.System, ProjectorCommand.KeyBacklight, typeof(bool), "Key Backlight", ParameterFlags.VisibleInGui);

            // ProjectorColor is a System row with its own model-specific type and no integers.
            parameters[ProjectorCommand.ProjectorColor] = new ParameterInfo(CommandCategory.System, ProjectorCommand.ProjectorColor, typeof(ProjectorColor), "Projector Color", ParameterFlags.VisibleInGui);

            parameters[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.System, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Picture Mute Config", ParameterFlags.VisibleInGui);
            // Power and PictureMute are bools flagged VisibleInGui rather than ReadOnly, so a
            // query for ReadOnly rows does not return them unless VisibleInGui happens to include
            // the ReadOnly bits.
            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.System, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.PictureMute] = new ParameterInfo(CommandCategory.System, ProjectorCommand.PictureMute, typeof(bool), "Picture Mute", ParameterFlags.VisibleInGui);

            // CommandCategory.Networking holds the power-timing rows and is distinct from Network,
            // which holds the EDID rows above, and Network1, which holds the LAN rows below; each
            // needs its own category query.
            parameters[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.AutoPowerOff, typeof(AutoPowerOff), "Auto Power Off", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.VisibleInGui);
            // All eight schedule rows carry strings for day and time; no format or range is
            // recorded here, since string rows use the short overload.
            parameters[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Networking, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.VisibleInGui);

            // Date and time are also plain strings, placed under CommandCategory.Timer rather than
            // beside the schedule rows.
            parameters[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.Timer, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.Timer, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.VisibleInGui);
            // The triple -11, 12, 0 spans twenty-four whole values with 0 as the third integer;
            // this int row carries VisibleInGui instead of DecimalInGui.
            parameters[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.Timer, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.VisibleInGui);

            // IREnable is a bool yet carries DecimalInGui, so a flag query for DecimalInGui
            // returns it together with the integer rows.
            parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.DecimalInGui);
            // IRCode uses the triple 0, 99, 0.
            parameters[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.DecimalInGui);

            // The three hotkey rows share the HotKey type and differ only in key and label.
            parameters[ProjectorCommand.SET_HOTKEY_1] = new ParameterInfo(CommandCategory.Hotkey, ProjectorCommand.SET_HOTKEY_1, typeof(HotKey), "Hotkey 1", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.SET_HOTKEY_2] = new ParameterInfo(CommandCategory.Hotkey, ProjectorCommand.SET_HOTKEY_2, typeof(HotKey), "Hotkey 2", ParameterFlags.VisibleInGui);
            parameters[ProjectorCommand.SET_HOTKEY_3] = new ParameterInfo(CommandCategory.Hotkey, ProjectorCommand.SET_HOTKEY_3, typeof(HotKey), "Hotkey 3", ParameterFlags.VisibleInGui);

            // The four OSD rows each have their own model-specific type, carry DecimalInGui and
            // take no integers.
            parameters[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "Position", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "Timer", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.OSDRotation] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDRotation, typeof(OSDRotation), "Rotation", ParameterFlags.DecimalInGui);

            // Recall and save share the MemoryPreset type but differ in flags: recall carries
            // DecimalInGui, while save is the only row in the table flagged DecimalOutGui.
            parameters[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.DecimalOutGui);

            // The LAN rows sit under Network1. DHCP is a bool, and the address, subnet, gateway
            // and DNS are plain strings, so no address parsing or validation happens here.
            parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network1, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network1, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network1, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network1, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.DecimalInGui);
            parameters[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network1, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.DecimalInGui);

            // The Device rows are all strings flagged ReadOnly, covering model, serial number and
            // four software version entries.
            parameters[ProjectorCommand.ModelType] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.ModelType, typeof(string), "Model name", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SerialNo] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.SerialNo, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.SoftwareVersion, typeof(string), "Software Version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SoftwareVersion1] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.SoftwareVersion1, typeof(string), "Software Version1", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SoftwareVersion2] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.SoftwareVersion2, typeof(string), "Software Version2", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SoftwareVersion3] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.SoftwareVersion3, typeof(string), "Software Version3", ParameterFlags.ReadOnly);

            // The signal description rows are also read-only strings under Device, so
            // GetParameters(CommandCategory.Device) returns them together with the identity rows
            // above.
            parameters[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.InputResolution] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.InputResolution, typeof(string), "Signal", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.ColorFormat] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.ColorFormat, typeof(string), "Color Format", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.HdrFormat] = new ParameterInfo(CommandCategory.Device, ProjectorCommand.HdrFormat, typeof(string), "HDR Format", ParameterFlags.ReadOnly);

            // Both this row and AltitudeInfo below carry the label "Altitude" in Status1 but have
            // different types, string here and AltitudeInfo there, so code that matches on labels
            // would see two entries.
            parameters[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.Status1, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.Status1, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.ReadOnly);

            parameters[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Status1, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);
            // LaserPowerInfo is an int that uses the short overload, so unlike the writable int
            // rows it has no integer triple.
            parameters[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.Status1, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.ReadOnly);

            // The resolution values are stored as strings rather than ints and are read-only.
            parameters[ProjectorCommand.ResolutionX] = new ParameterInfo(CommandCategory.Status1, ProjectorCommand.ResolutionX, typeof(string), "Resolution X", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.ResolutionY] = new ParameterInfo(CommandCategory.Status1, ProjectorCommand.ResolutionY, typeof(string), "Resolution Y", ParameterFlags.ReadOnly);

            // The Status3 rows are read-only ints built with the short overload, so none of them
            // carries a triple.
            parameters[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.Status3, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Status3, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Status3, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed1", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.WaterPumpSpeed2] = new ParameterInfo(CommandCategory.Status3, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.WaterPumpSpeed3] = new ParameterInfo(CommandCategory.Status3, ProjectorCommand.WaterPumpSpeed3, typeof(int), "Water Pump Speed3", ParameterFlags.ReadOnly);

            // Error Status
            parameters[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
            // ErrorCode is a read-only string under CommandCategory.Status, beside the ErrorStatus
            // row whose value type is ErrorStatus.
            parameters[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.ReadOnly);
            // Hands the new dictionary back to the Parameters getter, which stores it in
            // _parameters.
            return parameters;
        }

        /// <summary>
        /// Scans the whole shared table, building it on first use through Parameters, and returns
        /// the keys whose ParameterInfo.Category equals the argument. For example,
        /// CommandCategory.Lens yields only LensLock and ColorMCGDrx yields the eight McgdData
        /// keys; a category with no rows yields an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is created on every call, so callers may change the result without
            // affecting the shared table.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            // Results come out in the dictionary's enumeration order, not sorted by key or label.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Plain equality means categories do not nest: a query for Status returns only the
                // two error rows, not the Status1 or Status3 rows.
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns the keys whose flags contain every bit of the given mask, scanning the same
        /// shared table. A mask combining two flags returns only rows carrying both, and an
        /// all-zero mask matches every row, because any value ANDed with zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // The AND keeps only the bits the row shares with the mask, and comparing that
                // result to the mask demands all of them. With flags = A | B, a row holding only A
                // gives A, which does not equal A | B, so that row is skipped.
                if((kvp.Value.Flags & flags) == flags)
                {
                    parameters.Add(kvp.Key);
                }
            }
            // As with the category overload, a mask that matches nothing yields an empty list
            // rather than null.
            return parameters;
        }

        /// <summary>
        /// Single access point to the table; both GetParameters overloads read through it, so the
        /// first read from any of them builds the table.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // On the first read the field is null, so the table is built and cached here;
                // every later read skips the build and returns the cached dictionary.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                // Returns the shared dictionary itself rather than a copy, so any change a caller
                // makes through it shows up for every later reader, including both GetParameters
                // overloads.
                return _parameters;
            }
        }
    }
}
