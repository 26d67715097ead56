using System;
using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteTitanHead4KUHD
{
    /// <summary>
    /// Holds the settings table for this projector model as one static lookup. There are no
    /// instances to create: all access goes through the static members below.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Parameters

        /// <summary>
        /// Stays null until Parameters is first read. The table is then built once and the same
        /// dictionary is reused for every later read.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds the full table, keyed by command, each entry giving menu group, value type,
        /// label, optional range with default, and read/write flags. Keys are assigned with the
        /// indexer, so a command listed twice keeps only its last entry and raises no error. A
        /// group or flag change for a command must be made on its single line here.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The table relies on the default equality comparer for the command enum. A lookup for
            // a command not added below throws KeyNotFoundException through the indexer, so
            // callers should use TryGetValue or ContainsKey for commands this model may lack.
            Dictionary<ProjectorCommand, ParameterInfo> p = new Dictionary<ProjectorCommand, ParameterInfo>();
            // Empty gets an entry of its own through the single-argument constructor. A lookup on
            // Empty therefore finds an entry instead of failing, and it takes part in the group
            // and flag listings with whatever category and flags that constructor gives it.
            p[ProjectorCommand.Empty] = new ParameterInfo(ProjectorCommand.Empty);

            // Discovery
            p[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.Readonly);

            // CommandCategory.Control 
            p[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Control, ProjectorCommand.Input, typeof(InputMLS4K), "Input source", ParameterFlags.All);
            p[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Control, ProjectorCommand.TestPattern, typeof(TestPatternMLS4K), "Test Pattern", ParameterFlags.All);
            p[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Control, ProjectorCommand.AutoSource, typeof(Boolean), "Auto Source", ParameterFlags.All);

            p[ProjectorCommand.EdidModeHdmi] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi, typeof(EdidModeHdmi), "Edid Mode HDMI", ParameterFlags.All);
            p[ProjectorCommand.EdidModeDp] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeDp, typeof(EdidModeHdmi), "Edid Mode DRATEREX", ParameterFlags.All);
            p[ProjectorCommand.EdidModeHdbt] = new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdbt, typeof(EdidModeHdbt), "Edid Mode HDBT", ParameterFlags.All);

            // CommandCategory.Video_Format
            p[ProjectorCommand.AnamorphicLensLock] = new ParameterInfo(CommandCategory.Video_Format, ProjectorCommand.AnamorphicLensLock, typeof(Boolean), "Lens lock", ParameterFlags.All);
            p[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma2), "Gamma", ParameterFlags.All);
            p[ProjectorCommand.Hdr] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hdr, typeof(Hdr), "Hdr", ParameterFlags.All);
            // Integer entries pass minimum, maximum and default in that order. Here the range is 0
            // to 200 with the default 100 in the middle, so 201 values are possible. These entries
            // use Set | Get rather than All.
            p[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(Int32), "Brightness",  0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(Int32), "Contrast", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(Int32), "Saturation", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(Int32), "Hue", 0, 200, 100, ParameterFlags.Set | ParameterFlags.Get);
            // Sharpness uses a short range of 0 to 10, with 5 as the midpoint default. That gives
            // 11 steps, against 201 for the picture controls above.
            p[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Sharpness, typeof(Int32), "Sharpness", 0, 10, 5, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.NoiseReduction, typeof(NoiseReduction), "NoiseReduction", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(Boolean), "Freeze", ParameterFlags.All);
            p[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "SmoothPicture", ParameterFlags.All);
            p[ProjectorCommand.BrightnessCorrection] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BrightnessCorrection, typeof(BrightnessCorrection), "Brightness Correction", ParameterFlags.All);
            p[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof(Boolean), "Dynamic Black", ParameterFlags.All);
            // The label shown to the user does not follow the command name. The value type sets
            // what choices are offered.
            p[ProjectorCommand.Laser4KRawPowerTimerMin] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Laser4KRawPowerTimerMin, typeof(LightOffTimer0), "Light Off Timer", ParameterFlags.All);

            p[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.All);
            p[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Color Mode", ParameterFlags.All);
            p[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Color Temp", ParameterFlags.All);
            p[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.Color_Advanced, ProjectorCommand.ColorMax, typeof(ColorMax2), "Color Max", ParameterFlags.All);

            // These eight entries share one group and one range of 0 to 999 with a default of 0,
            // giving 1000 values each. They differ only in the command and in the label suffix (RX
            // to WY). A group listing returns them as a set.
            p[ProjectorCommand.Laser4KRawScanFreqMasterRX] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.Laser4KRawScanFreqMasterRX, typeof(Int32), "MCGD RX", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Laser4KRawScanFreqMasterRY] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.Laser4KRawScanFreqMasterRY, typeof(Int32), "MCGD RY", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Laser4KRawScanFreqMasterGX] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.Laser4KRawScanFreqMasterGX, typeof(Int32), "MCGD GX", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Laser4KRawScanFreqMasterGY] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.Laser4KRawScanFreqMasterGY, typeof(Int32), "MCGD GY", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Laser4KRawScanFreqMasterBX] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.Laser4KRawScanFreqMasterBX, typeof(Int32), "MCGD BX", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Laser4KRawScanFreqMasterBY] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.Laser4KRawScanFreqMasterBY, typeof(Int32), "MCGD BY", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Laser4KRawScanFreqMasterWX] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.Laser4KRawScanFreqMasterWX, typeof(Int32), "MCGD WX", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Laser4KRawScanFreqMasterWY] = new ParameterInfo(CommandCategory.Master_CGD, ProjectorCommand.Laser4KRawScanFreqMasterWY, typeof(Int32), "MCGD WY", 0,  999,  0, ParameterFlags.Set | ParameterFlags.Get);

            // Fourteen entries in the Euro_1 group, each 0 to 999 with a default of 0. The labels
            // repeat exactly in the NTSC group below, so only the group tells apart two entries
            // with the same label.
            p[ProjectorCommand.CgdEuro1] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro1, typeof(Int32), "TCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro2] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro2, typeof(Int32), "TCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro3] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro3, typeof(Int32), "TCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro4] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro4, typeof(Int32), "TCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro5] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro5, typeof(Int32), "TCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro6] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro6, typeof(Int32), "TCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro7] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro7, typeof(Int32), "TCGD CX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro8] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro8, typeof(Int32), "TCGD CY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro9] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro9, typeof(Int32), "TCGD MX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro10] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro10, typeof(Int32), "TCGD MY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro11] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro11, typeof(Int32), "TCGD YX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro12] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro12, typeof(Int32), "TCGD YY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro13] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro13, typeof(Int32), "TCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdEuro14] = new ParameterInfo(CommandCategory.Euro_1, ProjectorCommand.CgdEuro14, typeof(Int32), "TCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);

            // Same fourteen labels and the same 0 to 999 range as the Euro_1 group. Changes to one
            // set usually need to be matched in the other.
            p[ProjectorCommand.CgdNtsc1] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc1, typeof(Int32), "TCGD RX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc2] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc2, typeof(Int32), "TCGD RY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc3] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc3, typeof(Int32), "TCGD GX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc4] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc4, typeof(Int32), "TCGD GY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc5] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc5, typeof(Int32), "TCGD BX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc6] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc6, typeof(Int32), "TCGD BY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc7] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc7, typeof(Int32), "TCGD CX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc8] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc8, typeof(Int32), "TCGD CY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc9] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc9, typeof(Int32), "TCGD MX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc10] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc10, typeof(Int32), "TCGD MY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc11] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc11, typeof(Int32), "TCGD YX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc12] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc12, typeof(Int32), "TCGD YY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc13] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc13, typeof(Int32), "TCGD WX", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CgdNtsc14] = new ParameterInfo(CommandCategory.NTSC, ProjectorCommand.CgdNtsc14, typeof(Int32), "TCGD WY", 0, 999, 0, ParameterFlags.Set | ParameterFlags.Get);

            // All CMS entries range from 0 to 1000 with 500 as the default, which is the exact
            // midpoint of 1001 values. This differs from the 0 to 200 scale used by the Image
            // group.
            p[ProjectorCommand.CmsRedHue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsRedHue, typeof(Int32), "Red Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsGreenHue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsGreenHue, typeof(Int32), "Green Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsBlueHue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsBlueHue, typeof(Int32), "Blue Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsCyanHue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsCyanHue, typeof(Int32), "Cyan Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsMagentaHue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsMagentaHue, typeof(Int32), "Magenta Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsYellowHue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsYellowHue, typeof(Int32), "Yellow Hue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsRedSaturation] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsRedSaturation, typeof(Int32), "Red Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsGreenSaturation] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsGreenSaturation, typeof(Int32), "Green Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsBlueSaturation] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsBlueSaturation, typeof(Int32), "Blue Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsCyanSaturation] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsCyanSaturation, typeof(Int32), "Cyan Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsMagentaSaturation] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsMagentaSaturation, typeof(Int32), "Magenta Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsYellowSaturation] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsYellowSaturation, typeof(Int32), "Yellow Saturation", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsRedGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsRedGain, typeof(Int32), "Red Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsGreenGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsGreenGain, typeof(Int32), "Green Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsBlueGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsBlueGain, typeof(Int32), "Blue Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsCyanGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsCyanGain, typeof(Int32), "Cyan Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsMagentaGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsMagentaGain, typeof(Int32), "Magenta Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.CmsYellowGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CmsYellowGain, typeof(Int32), "Yellow Gain", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            // The white balance entries sit in the CMS group and use the same 0 to 1000 scale with
            // a default of 500.
            p[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.WhiteBalanceRed, typeof(Int32), "White Balance Red", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.WhiteBalanceGreen, typeof(Int32), "White Balance Green", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.WhiteBalanceBlue, typeof(Int32), "White Balance Blue", 0, 1000, 500, ParameterFlags.Set | ParameterFlags.Get);

            // These gain and lift entries use 0 to 200 but default to 0, at the bottom of the
            // range. The Image group's 0 to 200 entries default to 100 instead.
            p[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.RedGain, typeof(Int32), "Red gain", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.RedLift, typeof(Int32), "Red lift", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.BlueGain, typeof(Int32), "Blue gain", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.BlueLift, typeof(Int32), "Blue lift", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.GreenGain, typeof(Int32), "Green gain", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color_RGB_Setting, ProjectorCommand.GreenLift, typeof(Int32), "Green lift", 0, 200, 0, ParameterFlags.Set | ParameterFlags.Get);

            // Enum-typed entries pass no range. The set of allowed values comes from the value
            // type.
            p[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.Overscan, typeof(Overscan), "Overscan", ParameterFlags.Set | ParameterFlags.Get);
            // Digital Zoom starts at 0, the low end of its 0 to 100 range.
            p[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.DigitalZoom, typeof(Int32), "Digital Zoom", 0, 100, 0, ParameterFlags.Set | ParameterFlags.Get);
            // Digital Pan is the only entry centred on zero with a span of 2561 values, from -1280
            // to 1280. Its default of 0 is the midpoint.
            p[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.DigitalPan, typeof(Int32), "Digital Pan", -1280, 1280, 0, ParameterFlags.Set | ParameterFlags.Get);
            // Digital Shift runs from -720 to 720, which is 1441 values, with 0 as the centred
            // default.
            p[ProjectorCommand.Digital_shift] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.Digital_shift, typeof(Int32), "Digital Shift", -720, 720, 0, ParameterFlags.Set | ParameterFlags.Get);

            // Top and bottom blanking share the limit of 360. Left and right below share 534. Each
            // pair must keep a common maximum for the edges to behave alike.
            p[ProjectorCommand.Top_Blanking] = new ParameterInfo(CommandCategory.Image_Area_Adjust, ProjectorCommand.Top_Blanking, typeof(Int32), "Top Blanking", 0, 360, 0, ParameterFlags.All);
            p[ProjectorCommand.Bottom_Blanking] = new ParameterInfo(CommandCategory.Image_Area_Adjust, ProjectorCommand.Bottom_Blanking, typeof(Int32), "Bottom Blanking", 0, 360, 0, ParameterFlags.All);
            // Left and right blanking allow up to 534, a larger limit than the top and bottom
            // entries.
            p[ProjectorCommand.Left_Blanking] = new ParameterInfo(CommandCategory.Image_Area_Adjust, ProjectorCommand.Left_Blanking, typeof(Int32), "Left Blanking", 0, 534, 0, ParameterFlags.All);
            p[ProjectorCommand.Right_Blanking] = new ParameterInfo(CommandCategory.Image_Area_Adjust, ProjectorCommand.Right_Blanking, typeof(Int32), "Right Blanking", 0, 534, 0, ParameterFlags.All);

            p[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.All);
            p[ProjectorCommand.HighAltitudeMode] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.HighAltitudeMode, typeof(Altitude3), "High Altitude", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.All);
            p[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.All);
            p[ProjectorCommand.SmearReduction] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.SmearReduction, typeof(SmearReduction), "Smear reduction", ParameterFlags.All);
            p[ProjectorCommand.OutputFramerate] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.OutputFramerate, typeof(OutputFramerate), "Output framerate", ParameterFlags.All);
            p[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Set | ParameterFlags.Get);
            // Screen Position is signed from -60 to 60, giving 121 values, with the default 0 in
            // the middle.
            p[ProjectorCommand.ScreenPosition] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.ScreenPosition, typeof(Int32), "Screen Position", -60, 60, 0, ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.HdmiEQ] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.HdmiEQ, typeof(HdmiEQ), "Hdmi Equalizer", ParameterFlags.All);
            p[ProjectorCommand.LaserColourCalibration] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.LaserColourCalibration, typeof(Boolean), "Laser Colour Cal", ParameterFlags.All);

            // Picture mute and power status are filed under Installation_Option, not Power. A
            // listing of the Power group does not return them.
            p[ProjectorCommand.PictureMuteConfig] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.PictureMuteConfig, typeof(PicMuteConfig), "Picture Mute Config", ParameterFlags.All);
            p[ProjectorCommand.PictureMute] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.PictureMute, typeof(Boolean), "Picture Mute", ParameterFlags.All);
            p[ProjectorCommand.PowerState] = new ParameterInfo(CommandCategory.Installation_Option, ProjectorCommand.PowerState, typeof(Boolean), "Power status", ParameterFlags.All);

            p[ProjectorCommand.AutoPowerOnPC] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOnPC, typeof(Boolean), "Auto Power On", ParameterFlags.All);
            p[ProjectorCommand.AutoPowerOffTimer] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOffTimer, typeof(AutoPowerOff), "Auto Power Off", ParameterFlags.All);
            p[ProjectorCommand.InstantStart] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.InstantStart, typeof(Boolean), "Instant startup", ParameterFlags.All);
            p[ProjectorCommand.StartTimer] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.StartTimer, typeof(StandbyPeriod), "Standby period", ParameterFlags.All);
            p[ProjectorCommand.NetStandby] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.NetStandby, typeof(StandbyModeMV), "Standby Mode", ParameterFlags.All);

            // Schedule enable is a single flag. The on/off day and time entries below are plain
            // strings with no range, so the value format is not checked by this table.
            p[ProjectorCommand.Schedule0_Enable] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule0_Enable, typeof(Boolean), "Schedule Power", ParameterFlags.All);
            // The label numbers start at 1 while the command names start at 0. For example,
            // Schedule0_On_Day is shown as "Schedule 1 On Day".
            p[ProjectorCommand.Schedule0_On_Day] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule0_On_Day, typeof(String), "Schedule 1 On Day", ParameterFlags.All);
            p[ProjectorCommand.Schedule0_On_Time] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule0_On_Time, typeof(String), "Schedule 1 On Time", ParameterFlags.All);
            p[ProjectorCommand.Schedule0_Off_Day] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule0_Off_Day, typeof(String), "Schedule 1 Off Day", ParameterFlags.All);
            p[ProjectorCommand.Schedule0_Off_Time] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule0_Off_Time, typeof(String), "Schedule 1 Off Time", ParameterFlags.All);
            p[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(String), "Schedule 2 On Day", ParameterFlags.All);
            p[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(String), "Schedule 2 On Time", ParameterFlags.All);
            p[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(String), "Schedule 2 Off Day", ParameterFlags.All);
            p[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(String), "Schedule 2 Off Time", ParameterFlags.All);

            // Date and time are kept as strings with All flags. Any format rule lives outside this
            // table.
            p[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.Date_Time, ProjectorCommand.Date, typeof(String), "Date", ParameterFlags.All);
            p[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.Date_Time, ProjectorCommand.Time, typeof(String), "Time", ParameterFlags.All);
            // Timezone runs from -11 to 12, which is 24 whole-number values, with a default of 0.
            p[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.Date_Time, ProjectorCommand.TimeZone, typeof(Int32), "Timezone", -11, 12, 0, ParameterFlags.All);

            p[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IR_Setting, ProjectorCommand.IREnable, typeof(Boolean), "IR Enable", ParameterFlags.Set | ParameterFlags.Get);
            // IR Code allows 0 to 99, giving 100 codes, with a default of 0.
            p[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IR_Setting, ProjectorCommand.IRCode, typeof(Int32), "IR Code", 0, 99, 0, ParameterFlags.Set | ParameterFlags.Get);

            p[ProjectorCommand.KeyBacklight] = new ParameterInfo(CommandCategory.USB, ProjectorCommand.KeyBacklight, typeof(Boolean), "Key Backlight", ParameterFlags.All);
            p[ProjectorCommand.Hotkey1] = new ParameterInfo(CommandCategory.USB, ProjectorCommand.Hotkey1, typeof(HotKey), "Hotkey 1", ParameterFlags.All);
            p[ProjectorCommand.Hotkey2] = new ParameterInfo(CommandCategory.USB, ProjectorCommand.Hotkey2, typeof(HotKey), "Hotkey 2", ParameterFlags.All);
            p[ProjectorCommand.Hotkey3] = new ParameterInfo(CommandCategory.USB, ProjectorCommand.Hotkey3, typeof(HotKey), "Hotkey 3", ParameterFlags.All);

            p[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.User_Interface, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.OSD_Position] = new ParameterInfo(CommandCategory.User_Interface, ProjectorCommand.OSD_Position, typeof(OSDMenuPosition), "Position", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.User_Interface, ProjectorCommand.OSDTimer, typeof(OSDTimer), "Timer", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.User_Interface, ProjectorCommand.Rotation, typeof(OSDRotation), "Rotation", ParameterFlags.Set | ParameterFlags.Get);

            // Recall and save use the same preset type.
            p[ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.RecallMemory, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Set | ParameterFlags.Get);
            // Save Preset carries only Set. A flag query for Set | Get leaves it out, while a
            // query for Set alone includes it.
            p[ProjectorCommand.SaveMemory] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SaveMemory, typeof(MemoryPreset), "Save Preset", ParameterFlags.Set);

            p[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(Boolean), "Lan DHCP", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(String), "Lan IP", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(String), "Lan Subnet", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(String), "Net Gateway", ParameterFlags.Set | ParameterFlags.Get);
            p[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(String), "Net DNS", ParameterFlags.Set | ParameterFlags.Get);

            // Info, Status, Sensor and Error_Status entries are mostly Readonly, and most take
            // strings, so their values are shown as text.
            p[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ModelName, typeof(String), "Model name", ParameterFlags.Readonly);
            p[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SerialNumber, typeof(String), "Serial number", ParameterFlags.Readonly);
            p[ProjectorCommand.FirmwareRevisionUFT] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.FirmwareRevisionUFT, typeof(String), "Software Version", ParameterFlags.Readonly);
            p[ProjectorCommand.FirmwareRevision1] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.FirmwareRevision1, typeof(String), "Software Version1", ParameterFlags.Readonly);
            p[ProjectorCommand.FirmwareRevision2] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.FirmwareRevision2, typeof(String), "Software Version2", ParameterFlags.Readonly);
            p[ProjectorCommand.FirmwareRevision3] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.FirmwareRevision3, typeof(String), "Software Version3", ParameterFlags.Readonly);
            p[ProjectorCommand.INPUT_SOURCE] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.INPUT_SOURCE, typeof(String), "Active Source", ParameterFlags.Readonly);
            p[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Signal, typeof(String), "Signal", ParameterFlags.Readonly);
            p[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.HRefresh, typeof(String), "H-Refresh", ParameterFlags.Readonly);
            p[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.VRefresh, typeof(String), "V-Refresh", ParameterFlags.Readonly);
            p[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.PixelClock, typeof(String), "Pixel Clock", ParameterFlags.Readonly);
            p[ProjectorCommand.ColorFormat] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.ColorFormat, typeof(String), "Color Format", ParameterFlags.Readonly);
            p[ProjectorCommand.HdrFormat] = new ParameterInfo(CommandCategory.Info, ProjectorCommand.HdrFormat, typeof(String), "HDR Format", ParameterFlags.Readonly);

            p[ProjectorCommand.Altitude] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Altitude, typeof(String), "Altitude", ParameterFlags.Readonly);
            p[ProjectorCommand.Pressure] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Pressure, typeof(String), "Pressure", ParameterFlags.Readonly);
            p[ProjectorCommand.HighAltitudeStatus] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.HighAltitudeStatus, typeof(AltitudeInfo), "Altitude", ParameterFlags.Readonly);

            p[ProjectorCommand.Resolution_X] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Resolution_X, typeof(String), "Resolution X", ParameterFlags.Readonly);
            p[ProjectorCommand.Resolution_Y] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Resolution_Y, typeof(String), "Resolution Y", ParameterFlags.Readonly);
            // Projector Color sits in the Status group but, unlike its neighbours, carries All
            // flags.
            p[ProjectorCommand.ProjectorColor] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ProjectorColor, typeof(ProjectorColor), "Projector Color", ParameterFlags.All);

            // Sensor readings are typed Int32 but pass no range or default.
            p[ProjectorCommand.PowerInTemp] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PowerInTemp, typeof(Int32), "Power In Temp", ParameterFlags.Readonly);
            p[ProjectorCommand.Laser4K_R_DMDTemp] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.Laser4K_R_DMDTemp, typeof(Int32), "DMD Red Temp", ParameterFlags.Readonly);
            p[ProjectorCommand.Laser4K_G_DMDTemp] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.Laser4K_G_DMDTemp, typeof(Int32), "DMD Green Temp", ParameterFlags.Readonly);
            p[ProjectorCommand.Laser4K_B_DMDTemp] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.Laser4K_B_DMDTemp, typeof(Int32), "DMD Blue Temp", ParameterFlags.Readonly);
            p[ProjectorCommand.WaterPump1Speed] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.WaterPump1Speed, typeof(Int32), "Water Pump Speed1", ParameterFlags.Readonly);

            // Error status uses its own type, while the error code next to it is a plain string.
            p[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Error_Status, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Readonly);
            p[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Error_Status, ProjectorCommand.ErrorCode, typeof(String), "Error Code", ParameterFlags.Readonly);

            return p;
        }

        /// <summary>
        /// Returns the commands whose category equals the one given. It scans the whole table on
        /// each call and returns a new list, so changes to the list do not touch the table. A
        /// category with no entries yields an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> kp = new List<ProjectorCommand>();
            // Reading Parameters here builds the table on first use, so this method works even
            // before anything else has touched the table.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Only exact category matches are kept, with no grouping of related categories.
                // For example, asking for Color does not return Color Max, which is filed under
                // Color_Advanced.
                if (kvp.Value.Category == category)
                {
                    kp.Add(kvp.Key);
                }
            }
            // Order follows the dictionary's enumeration order, which the Dictionary type does not
            // promise to keep.
            return kp;
        }
        /// <summary>
        /// Returns the commands whose flags include every bit in the argument. A new list is built
        /// on each call, and an empty list is returned when nothing matches.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> kp = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // This is a subset test, not an any-bit test. Asking for Set | Get skips an entry
                // that has only Set. Passing zero as the argument matches every entry, because x &
                // 0 equals 0.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    kp.Add(kvp.Key);
                }
            }
            return kp;
        }

        /// <summary>
        /// The single access point to the table. Because it returns the live dictionary, any change
        /// a caller makes to it is seen by every later caller, including both GetParameters
        /// overloads.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built on first read, not at type load. After that the stored
                // instance is returned without rebuilding.
                if (_parameters == null) _parameters = CreateParameterTable();
                return _parameters;
            }
        }
        #endregion
    }
}
