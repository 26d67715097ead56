namespace DRATEREX.Projector.Model.EVisionLaser4K {
    using DRATEREX.Tools;
    using System;
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// Static lookup table for one projector model. It maps each command to its group, value type,
    /// display label, range and access flags, and gives filtered views of that table.
    /// </summary>
    public sealed class ProjectorParameters {
        
        /// <summary>
        /// Built on first use by Parameters or by GetParameters(CommandCategory). The other lookup
        /// methods read this field directly, so one of those two must have run before them.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        
        /// <summary>
        /// Builds the table on first access and returns the same instance after that. Callers share
        /// this dictionary, so a change made through it is seen by every later lookup.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
            get {
                // The check and the assignment are two separate steps. If two threads reach this
                // point at once, each can build its own table and the last one assigned wins.
                if ((_parameters == null)) {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
        
        /// <summary>
        /// Builds the full command table. Each key is assigned with the indexer, so if a command
        /// appears twice the later entry replaces the earlier one instead of throwing. The numbers
        /// in the section headings are the category numbers as written beside them.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable() {
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();
            // None gets an entry built by the single-argument constructor, so a lookup of
            // ProjectorCommand.None still finds a ParameterInfo.
            table[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
            // General (0)
            table[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.General, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);
            // Signal (1)
            table[ProjectorCommand.InputSource] = new ParameterInfo(CommandCategory.Signal, ProjectorCommand.InputSource, typeof(InputEV4K), "Input source", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Signal, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Lens (2)
            table[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Colour (4)
            table[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.Colour, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.Colour, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.ColorTemperature] = new ParameterInfo(CommandCategory.Colour, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour Temperature", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // ColorMax (5)
            table[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // MCGD (41)
            table[ProjectorCommand.RXMCGDReferenceColor] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.RXMCGDReferenceColor, typeof(int), "MCGD RX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.RYMCGDReferenceColor] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.RYMCGDReferenceColor, typeof(int), "MCGD RY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GXMCGDReferenceColor] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.GXMCGDReferenceColor, typeof(int), "MCGD GX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GYMCGDReferenceColor] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.GYMCGDReferenceColor, typeof(int), "MCGD GY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BXMCGDReferenceColor] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.BXMCGDReferenceColor, typeof(int), "MCGD BX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BYMCGDReferenceColor] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.BYMCGDReferenceColor, typeof(int), "MCGD BY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WXMCGDReferenceColor] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.WXMCGDReferenceColor, typeof(int), "MCGD WX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WYMCGDReferenceColor] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.WYMCGDReferenceColor, typeof(int), "MCGD WY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // TCGD (42)
            table[ProjectorCommand.RXTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.RXTCGDTargetColor, typeof(int), "TCGD RX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.RYTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.RYTCGDTargetColor, typeof(int), "TCGD RY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GXTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.GXTCGDTargetColor, typeof(int), "TCGD GX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GYTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.GYTCGDTargetColor, typeof(int), "TCGD GY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BXTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.BXTCGDTargetColor, typeof(int), "TCGD BX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BYTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.BYTCGDTargetColor, typeof(int), "TCGD BY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.CXTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.CXTCGDTargetColor, typeof(int), "TCGD CX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.CYTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.CYTCGDTargetColor, typeof(int), "TCGD CY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.MXTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.MXTCGDTargetColor, typeof(int), "TCGD MX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.MYTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.MYTCGDTargetColor, typeof(int), "TCGD MY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.YXTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.YXTCGDTargetColor, typeof(int), "TCGD YX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.YYTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.YYTCGDTargetColor, typeof(int), "TCGD YY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WXTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.WXTCGDTargetColor, typeof(int), "TCGD WX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WYTCGDTargetColor] = new ParameterInfo(CommandCategory.TCGD, ProjectorCommand.WYTCGDTargetColor, typeof(int), "TCGD WY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // TCGDCL (43)
            table[ProjectorCommand.RXTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.RXTCGDTargetColorCl, typeof(int), "TCGD RX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.RYTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.RYTCGDTargetColorCl, typeof(int), "TCGD RY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GXTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.GXTCGDTargetColorCl, typeof(int), "TCGD GX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GYTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.GYTCGDTargetColorCl, typeof(int), "TCGD GY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BXTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.BXTCGDTargetColorCl, typeof(int), "TCGD BX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BYTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.BYTCGDTargetColorCl, typeof(int), "TCGD BY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.CXTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.CXTCGDTargetColorCl, typeof(int), "TCGD CX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.CYTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.CYTCGDTargetColorCl, typeof(int), "TCGD CY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.MXTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.MXTCGDTargetColorCl, typeof(int), "TCGD MX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.MYTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.MYTCGDTargetColorCl, typeof(int), "TCGD MY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.YXTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.YXTCGDTargetColorCl, typeof(int), "TCGD YX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.YYTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.YYTCGDTargetColorCl, typeof(int), "TCGD YY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WXTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.WXTCGDTargetColorCl, typeof(int), "TCGD WX", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WYTCGDTargetColorCl] = new ParameterInfo(CommandCategory.TCGDCL, ProjectorCommand.WYTCGDTargetColorCl, typeof(int), "TCGD WY", 0, 999, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // ColorMgmt (7)
            table[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // The colour-management sliders use 0 to 200 with default 100, so the default sits at
            // the midpoint of the range.
            table[ProjectorCommand.RedHue] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.RedHue, typeof(int), "Red Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GreenHue] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.GreenHue, typeof(int), "Green Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BlueHue] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.BlueHue, typeof(int), "Blue Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.CyanHue] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.CyanHue, typeof(int), "Cyan Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.MagentaHue] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.MagentaHue, typeof(int), "Magenta Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.YellowHue] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.YellowHue, typeof(int), "Yellow Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.RedSaturation] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.RedSaturation, typeof(int), "Red Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GreenSaturation] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.GreenSaturation, typeof(int), "Green Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BlueSaturation] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.BlueSaturation, typeof(int), "Blue Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.CyanSaturation] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.CyanSaturation, typeof(int), "Cyan Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.MagentaSaturation] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.MagentaSaturation, typeof(int), "Magenta Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.YellowSaturation] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.YellowSaturation, typeof(int), "Yellow Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.CyanGain] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.CyanGain, typeof(int), "Cyan Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.MagentaGain] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.MagentaGain, typeof(int), "Magenta Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.YellowGain] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.YellowGain, typeof(int), "Yellow Gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(CommandCategory.ColorMgmt, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // WhiteBalance (40)
            table[ProjectorCommand.RedGainWb] = new ParameterInfo(CommandCategory.WhiteBalance, ProjectorCommand.RedGainWb, typeof(int), "Red gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GreenGainWb] = new ParameterInfo(CommandCategory.WhiteBalance, ProjectorCommand.GreenGainWb, typeof(int), "Green gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BlueGainWb] = new ParameterInfo(CommandCategory.WhiteBalance, ProjectorCommand.BlueGainWb, typeof(int), "Blue gain", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.RedLiftWb] = new ParameterInfo(CommandCategory.WhiteBalance, ProjectorCommand.RedLiftWb, typeof(int), "Red lift", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.GreenLiftWb] = new ParameterInfo(CommandCategory.WhiteBalance, ProjectorCommand.GreenLiftWb, typeof(int), "Green lift", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.BlueLiftWb] = new ParameterInfo(CommandCategory.WhiteBalance, ProjectorCommand.BlueLiftWb, typeof(int), "Blue lift", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // ImageSetting1 (3)
            table[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.HDR] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.HDR, typeof(Hdr), "HDR", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.FreezeImage] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.FreezeImage, typeof(bool), "Freeze", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.SmoothPicture] = new ParameterInfo(CommandCategory.ImageSetting1, ProjectorCommand.SmoothPicture, typeof(SmoothPicture), "Smooth picture", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // LaserConfig (17)
            table[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.LaserConfig, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Laser power cannot go below 20. The range is 20 to 100 and the default is the
            // maximum, 100.
            table[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.LaserConfig, ProjectorCommand.LaserPower, typeof(int), "Laser power", 20, 100, 100, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.LaserConfig, ProjectorCommand.LaserHours, typeof(string), "Laser Hours", ParameterFlags.ReadOnly);
            table[ProjectorCommand.ConstBright] = new ParameterInfo(CommandCategory.LaserConfig, ProjectorCommand.ConstBright, typeof(bool), "Constant brightness", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // ImageSetting2 (8)
            table[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.ImageSetting2, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.ImageSetting2, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.ImageSetting2, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Digital pan and shift are symmetric about a default of 0: pan runs from -1280 to
            // 1280 and shift from -720 to 720.
            table[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.ImageSetting2, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.DigitalShift] = new ParameterInfo(CommandCategory.ImageSetting2, ProjectorCommand.DigitalShift, typeof(int), "Digital Shift", -720, 720, 0, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Input (24)
            table[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.SyncLevel] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.SyncLevel, typeof(int), "Sync Level", 0, 200, 100, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Warping (13)
            table[ProjectorCommand.WarpingCustom] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.WarpingCustom, typeof(WarpCustomMode2), "Warp custom", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.WarpMode] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.WarpMode, typeof(WarpMode1), "Warp mode", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Coarse keystone ranges are -470 to 470 (horizontal) and -400 to 400 (vertical). The
            // fine variants further down share their labels but use the narrower ranges of ±60 and
            // ±40.
            table[ProjectorCommand.HKeystone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.HKeystone, typeof(int), "H-Keystone", -470, 470, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.VKeystone] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.VKeystone, typeof(int), "V-Keystone", -400, 400, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.Rotation, typeof(int), "Rotation", -10, 10, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.RotationAngle] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.RotationAngle, typeof(int), "Rotation angle", -100, 100, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Pin and barrel ranges are not symmetric: they run from -150 up to 300, with default
            // 0.
            table[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // This entry has the same label as HKeystone; only the command and the range (±60)
            // tell them apart.
            table[ProjectorCommand.HKeystoneFine] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.HKeystoneFine, typeof(int), "H-Keystone", -60, 60, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.VKeystoneFine] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.VKeystoneFine, typeof(int), "V-keystone", -40, 40, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.RotationFine] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.RotationFine, typeof(int), "Rotation", -10, 10, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Corner offsets are ±192 on X and ±120 on Y, with default 0.
            table[ProjectorCommand.UpLeftX] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UpLeftX, typeof(int), "Up-Left X", -192, 192, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.UpLeftY] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UpLeftY, typeof(int), "Up-Left Y", -120, 120, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.UpRightX] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UpRightX, typeof(int), "Up-Right X", -192, 192, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.UpRightY] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.UpRightY, typeof(int), "Up-Right Y", -120, 120, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.LowerLeftX] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LowerLeftX, typeof(int), "Lower-Left X", -192, 192, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.LowerLeftY] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LowerLeftY, typeof(int), "Lower-Left Y", -120, 120, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.LowerRightX] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LowerRightX, typeof(int), "Lower-Right X", -192, 192, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.LowerRightY] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.LowerRightY, typeof(int), "Lower-Right Y", -120, 120, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.Warping, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // 3DSetting (15)
            table[ProjectorCommand.Format3DConfigure] = new ParameterInfo(CommandCategory._3DSetting, ProjectorCommand.Format3DConfigure, typeof(Format3D4K), "3D format", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.DarkTimeConfigure] = new ParameterInfo(CommandCategory._3DSetting, ProjectorCommand.DarkTimeConfigure, typeof(DarkTime3D), "3D Dark time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.DominanceConfigure] = new ParameterInfo(CommandCategory._3DSetting, ProjectorCommand.DominanceConfigure, typeof(Dominance3D), "3D Dominance", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.SyncOffsetConfigure] = new ParameterInfo(CommandCategory._3DSetting, ProjectorCommand.SyncOffsetConfigure, typeof(int), "3D sync offset", 0, 200, 100, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.SyncRefConfigure] = new ParameterInfo(CommandCategory._3DSetting, ProjectorCommand.SyncRefConfigure, typeof(SyncRef3D), "3D Sync ref", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.DLPLinkStatus] = new ParameterInfo(CommandCategory._3DSetting, ProjectorCommand.DLPLinkStatus, typeof(bool), "3D DLP link", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // EdgeBlending (9)
            table[ProjectorCommand.EBEnabled] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBEnabled, typeof(bool), "EB Enabled", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EBPattern] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBPattern, typeof(bool), "EB Pattern", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Blanking here runs from 100 to 500. The default of 199 is not a round figure or the
            // midpoint, so it is kept exactly as given.
            table[ProjectorCommand.BDTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BDTop, typeof(int), "Top blanking", 100, 500, 199, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.BDBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BDBottom, typeof(int), "Bottom blanking", 100, 500, 199, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.BDLeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BDLeft, typeof(int), "Left blanking", 100, 500, 199, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.BDRight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BDRight, typeof(int), "Right blanking", 100, 500, 199, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EBBrightUniTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBBrightUniTop, typeof(int), "BLU Top", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EBBrightUniBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBBrightUniBottom, typeof(int), "BLU Bottom", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EBBrightUniLeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBBrightUniLeft, typeof(int), "BLU Left", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EBBrightUniRight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBBrightUniRight, typeof(int), "BLU Right", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EBRed] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBRed, typeof(int), "EB Red", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EBGreen] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBGreen, typeof(int), "EB Green", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.EBBlue] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EBBlue, typeof(int), "EB Blue", 0, 32, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Sharpness (18)
            table[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Sharpness, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 10, 10, (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.Sharpness, ProjectorCommand.NoiseReduction, typeof(NoiseReduction), "Noise reduction level", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // ProjSetting (26)
            table[ProjectorCommand.TopBlankingConfigure] = new ParameterInfo(CommandCategory.ProjSetting, ProjectorCommand.TopBlankingConfigure, typeof(int), "Top Blanking", 0, 360, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.BottomBlankingConfigure] = new ParameterInfo(CommandCategory.ProjSetting, ProjectorCommand.BottomBlankingConfigure, typeof(int), "Bottom Blanking", 0, 360, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.LeftBlankingConfigure] = new ParameterInfo(CommandCategory.ProjSetting, ProjectorCommand.LeftBlankingConfigure, typeof(int), "Left Blanking", 0, 534, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.RightBlankingConfigure] = new ParameterInfo(CommandCategory.ProjSetting, ProjectorCommand.RightBlankingConfigure, typeof(int), "Right Blanking", 0, 534, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // SystemSetting (27)
            table[ProjectorCommand.ProjectorOrientation] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.ProjectorOrientation, typeof(Orientation), "Orientation", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.StartupLogo, typeof(bool), "Startup Logo", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.BlankScreen, typeof(BlankScreen2), "Blank Screen", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.CoolingCondition] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.ScreenSetting, typeof(ScreenSetting1), "Screen setting", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.HighAltitude, typeof(Altitude2), "High  Altitude", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.SystemSetting, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // OSDSetting (28)
            table[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT1), "OSD Language", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.OSDMenuPosition] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDMenuPosition, typeof(OSDMenuPosition), "OSD Menu Position", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.OSDMessages] = new ParameterInfo(CommandCategory.OSDSetting, ProjectorCommand.OSDMessages, typeof(bool), "OSD Messages", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Memory (29)
            table[ProjectorCommand.RecallBlock] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.RecallBlock, typeof(MemoryPreset), "Recall Preset", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // Saving a preset is write-only. It carries neither ReadOnly nor User, so it does not
            // appear in listings filtered by those bits.
            table[ProjectorCommand.SaveBlock] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SaveBlock, typeof(MemoryPreset), "Save Preset", ParameterFlags.WriteOnly);
            // NetSetting (22)
            table[ProjectorCommand.AAMode] = new ParameterInfo(CommandCategory.NetSetting, ProjectorCommand.AAMode, typeof(bool), "DHCP", 0, 1, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.AANetIp] = new ParameterInfo(CommandCategory.NetSetting, ProjectorCommand.AANetIp, typeof(string), "Net IP", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.AANetSubnet] = new ParameterInfo(CommandCategory.NetSetting, ProjectorCommand.AANetSubnet, typeof(string), "Net Subnet", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.AANetGateway] = new ParameterInfo(CommandCategory.NetSetting, ProjectorCommand.AANetGateway, typeof(string), "Net Gateway", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            table[ProjectorCommand.AANetDns] = new ParameterInfo(CommandCategory.NetSetting, ProjectorCommand.AANetDns, typeof(string), "Net DNS", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // AMX Control uses the same 0 to 1 range, but its default is 1.
            table[ProjectorCommand.AMXControl] = new ParameterInfo(CommandCategory.NetSetting, ProjectorCommand.AMXControl, typeof(bool), "AMX Control", 0, 1, 1, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.AANetMac] = new ParameterInfo(CommandCategory.NetSetting, ProjectorCommand.AANetMac, typeof(string), "Net MAC", (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly));
            // ProjStatus (20)
            table[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.ProjStatus, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.PowerStatus] = new ParameterInfo(CommandCategory.ProjStatus, ProjectorCommand.PowerStatus, typeof(bool), "Power status", 0, 1, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Inventory (23)
            table[ProjectorCommand.InventorySoftwareVersion] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventorySoftwareVersion, typeof(string), "S/W version", ParameterFlags.ReadOnly);
            table[ProjectorCommand.InventorySerialNumber] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventorySerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            table[ProjectorCommand.InventoryModelName] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventoryModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            table[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.ReadOnly);
            table[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.ReadOnly);
            table[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);
            table[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);
            table[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);
            table[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.TotalHours, typeof(int), "Total Hours", ParameterFlags.ReadOnly);
            // Configuration (34)
            table[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.ReadOnly);
            table[ProjectorCommand.Altitude] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.Altitude, typeof(string), "Altitude", ParameterFlags.ReadOnly);
            table[ProjectorCommand.Pressure] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.Pressure, typeof(string), "Pressure", ParameterFlags.ReadOnly);
            table[ProjectorCommand.TiltDegreeSensor] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.TiltDegreeSensor, typeof(int), "Tilt Degree", ParameterFlags.ReadOnly);
            table[ProjectorCommand.PortraitDegreeSensor] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.PortraitDegreeSensor, typeof(int), "Portrait Degree", ParameterFlags.ReadOnly);
            table[ProjectorCommand.TiltSensor] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.TiltSensor, typeof(Tilt), "Tilt", ParameterFlags.ReadOnly);
            table[ProjectorCommand.AltitudeSensor] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.AltitudeSensor, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);
            table[ProjectorCommand.LaserPowerSensor] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.LaserPowerSensor, typeof(int), "Laser Power", ParameterFlags.ReadOnly);
            // Temprature (35)
            table[ProjectorCommand.PowerInTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.PowerInTemp, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.RadInTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.RadInTemp, typeof(int), "Radiator In Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.LaserBank1Temp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank1Temp, typeof(int), "Laser Bank 1 Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.LaserBank2Temp] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank2Temp, typeof(int), "Laser Bank 2 Temp", ParameterFlags.ReadOnly);
            table[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpdInfo] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpdInfo, typeof(int), "Fan Speed Info", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpd13] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpd13, typeof(int), "Fan Speed 1-3", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpd46] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpd46, typeof(int), "Fan Speed 4-6", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpd79] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpd79, typeof(int), "Fan Speed 7-9", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpd1012] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpd1012, typeof(int), "Fan Speed 10-12", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpd1315] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpd1315, typeof(int), "Fan Speed 13-15", ParameterFlags.ReadOnly);
            table[ProjectorCommand.FanSpd1618] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpd1618, typeof(int), "Fan Speed 16-18", ParameterFlags.ReadOnly);
            // Error (36)
            table[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
            table[ProjectorCommand.ErrorMessage] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorMessage, typeof(string), "Error Code", ParameterFlags.ReadOnly);
            // IRSetting (33)
            table[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.IRSetting, ProjectorCommand.IREnable, typeof(bool), "IR Enable", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.IRSetting, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // PiPSetting (14)
            table[ProjectorCommand.SourceOnline] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.SourceOnline, typeof(bool), "PIP Mode", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.SourceInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.SourceInput, typeof(PipInputEV1), "PIP Input", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.SourcePosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.SourcePosition, typeof(PipPosition), "PIP Position", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Schedule (39)
            table[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ScheduleSetting] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand.ScheduleSetting, typeof(bool), "Schedule Power", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Schedule days and times are stored as strings, so this table does not check their
            // format.
            table[ProjectorCommand._1OnDay] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand._1OnDay, typeof(string), "Schedule 1 On Day", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand._1OnTime] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand._1OnTime, typeof(string), "Schedule 1 On Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand._1OffDay] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand._1OffDay, typeof(string), "Schedule 1 Off Day", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand._1OffTime] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand._1OffTime, typeof(string), "Schedule 1 Off Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand._2OnDay] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand._2OnDay, typeof(string), "Schedule 2 On Day", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand._2OnTime] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand._2OnTime, typeof(string), "Schedule 2 On Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand._2OffDay] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand._2OffDay, typeof(string), "Schedule 2 Off Day", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand._2OffTime] = new ParameterInfo(CommandCategory.Schedule, ProjectorCommand._2OffTime, typeof(string), "Schedule 2 Off Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // RTC (38)
            table[ProjectorCommand.ClockDate] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.ClockDate, typeof(string), "Date", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            table[ProjectorCommand.ClockTime] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.ClockTime, typeof(string), "Time", (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            // Time zone offsets run from -11 to 12, with default 0.
            table[ProjectorCommand.ClockTimeZone] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.ClockTimeZone, typeof(int), "Timezone", -11, 12, 0, (ParameterFlags.User | (ParameterFlags.ReadWrite | ParameterFlags.ReadOnly)));
            return table;
        }
        
        /// <summary>
        /// Lists the commands in one category. This is the only filter that builds the table if it
        /// is missing.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category) {
            if ((_parameters == null)) {
                _parameters = CreateParameterTable();
            }
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();
            // The results follow the dictionary's enumeration order, which the Dictionary type
            // does not guarantee to be insertion order.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters) {
                if ((item.Value.Category == category)) {
                    filtered.Add(item.Key);
                }
            }
            return filtered;
        }
        
        /// <summary>
        /// Lists every command whose flags include all of the requested bits. This reads
        /// _parameters directly, so the table must already be built.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags) {
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters) {
                // A command matches only when every bit in flags is also set on it. For example, a
                // query for ReadOnly matches entries declared ReadWrite | ReadOnly, and a query
                // for User | ReadOnly matches only entries that also carry User. Passing no bits
                // (zero) matches every entry.
                if (((item.Value.Flags & flags) 
                            == flags)) {
                    filtered.Add(item.Key);
                }
            }
            return filtered;
        }
        
        /// <summary>
        /// Lists the commands that match the flags and also suit this projector. 3D settings are
        /// dropped unless the projector is a 3D model. EBGrouping entries are kept only when they
        /// belong to the set for the projector's lamp count. This reads _parameters directly, so
        /// the table must already be built.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags) {
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters) {
                ProjectorCommand command = item.Key;
                if (((item.Value.Flags & flags) 
                            == flags)) {
                    // Check if this is a 3D parameter
                    if ((projector.Is3DProjector == false)) {
                        if (Is3DParameter(command)) {
                            continue;
                        }
                    }
                    // Only the EBGrouping category is filtered by lamp count; every other matching
                    // entry is added unchanged in the else branch.
                    if ((item.Value.Category == CommandCategory.EBGrouping)) {
                        if (projector.LampCount == 1) {
                            if (IsSingleLampParameter(command)) {
                                filtered.Add(item.Key);
                            }
                        }
                        else {
                            if (projector.LampCount == 2) {
                                if (IsDualLampParameter(command)) {
                                    filtered.Add(item.Key);
                                }
                            }
                            else {
                                // Lamp counts other than 1, 2 or 4 fall through every branch, so
                                // no EBGrouping entry is added for them. Entries in other
                                // categories are still listed.
                                if (projector.LampCount == 4) {
                                    if (IsQuadLampParameter(command)) {
                                        filtered.Add(item.Key);
                                    }
                                }
                            }
                        }
                    }
                    else {
                        filtered.Add(item.Key);
                    }
                }
            }
            return filtered;
        }
        
        /// <summary>
        /// Returns the ParameterInfo values for the same selection that GetParameters(Projector,
        /// ParameterFlags) returns as keys. If the filter rules change in one method, the other
        /// must change to match.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags) {
            List<ParameterInfo> filtered = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters) {
                ProjectorCommand command = item.Key;
                if (((item.Value.Flags & flags) 
                            == flags)) {
                    // Check if this is a 3D parameter
                    if ((projector.Is3DProjector == false)) {
                        if (Is3DParameter(command)) {
                            continue;
                        }
                    }
                    // This lamp-count selection must stay the same as in GetParameters(Projector,
                    // ParameterFlags), so that keys and infos describe the same set.
                    if ((item.Value.Category == CommandCategory.EBGrouping)) {
                        if (projector.LampCount == 1) {
                            if (IsSingleLampParameter(command)) {
                                filtered.Add(item.Value);
                            }
                        }
                        else {
                            if (projector.LampCount == 2) {
                                if (IsDualLampParameter(command)) {
                                    filtered.Add(item.Value);
                                }
                            }
                            else {
                                if (projector.LampCount == 4) {
                                    if (IsQuadLampParameter(command)) {
                                        filtered.Add(item.Value);
                                    }
                                }
                            }
                        }
                    }
                    else {
                        filtered.Add(item.Value);
                    }
                }
            }
            return filtered;
        }
        
        /// <summary>
        /// Returns the ParameterInfo entries of one category as an array. This reads _parameters
        /// directly, so the table must already be built. A category with no entries gives an empty
        /// array, not null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category) {
            List<ParameterInfo> filtered = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in _parameters) {
                if ((item.Value.Category == category)) {
                    filtered.Add(item.Value);
                }
            }
            return filtered.ToArray();
        }
        
        /// <summary>
        /// True for commands that exist only on 3D projectors. The list includes commands that have
        /// no entry in this table; for those, the check never comes into play here.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter) {
            if (((parameter == ProjectorCommand.LeftAddress) 
                        || (parameter == ProjectorCommand.RightAddress) 
                        || (parameter == ProjectorCommand.Format3DConfigure) 
                        || (parameter == ProjectorCommand.DarkTimeConfigure) 
                        || (parameter == ProjectorCommand.SyncOffsetConfigure) 
                        || (parameter == ProjectorCommand.MAPStartup) 
                        || (parameter == ProjectorCommand.DominanceConfigure) 
                        || (parameter == ProjectorCommand.Sync3DOutput) 
                        || (parameter == ProjectorCommand.LeftCAD) 
                        || (parameter == ProjectorCommand.RightCAD) 
                        || (parameter == ProjectorCommand.DLPLinkStatus) 
                        || (parameter == ProjectorCommand.Need3DSignal))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// The lamp-1 set: control, status, hours and temperature for lamp Left0 only.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter) {
            if ((((parameter == ProjectorCommand.Left0Control) 
                        || (parameter == ProjectorCommand.Left0Status)) 
                        || ((parameter == ProjectorCommand.Left0Hours) 
                        || (parameter == ProjectorCommand.Left0Temp)))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// The two-lamp set: the single-lamp commands except Left0Control's peers on the second
        /// lamp, plus LampMode and Right1 status, hours and temperature. Right1 has no control
        /// entry here.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter) {
            if (((parameter == ProjectorCommand.LampMode) 
                        || (parameter == ProjectorCommand.Left0Control) 
                        || (parameter == ProjectorCommand.Left0Status) 
                        || (parameter == ProjectorCommand.Right1Status) 
                        || (parameter == ProjectorCommand.Left0Hours) 
                        || (parameter == ProjectorCommand.Right1Hours) 
                        || (parameter == ProjectorCommand.Left0Temp) 
                        || (parameter == ProjectorCommand.Right1Temp))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// The four-lamp set: the two-lamp set plus status, hours and temperature for Left2 and
        /// Right3. Control is listed only for Left0.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter) {
            if (((parameter == ProjectorCommand.LampMode) 
                        || (parameter == ProjectorCommand.Left0Control) 
                        || (parameter == ProjectorCommand.Left0Status) 
                        || (parameter == ProjectorCommand.Right1Status) 
                        || (parameter == ProjectorCommand.Left2Status) 
                        || (parameter == ProjectorCommand.Right3Status) 
                        || (parameter == ProjectorCommand.Left0Hours) 
                        || (parameter == ProjectorCommand.Right1Hours) 
                        || (parameter == ProjectorCommand.Left2Hours) 
                        || (parameter == ProjectorCommand.Right3Hours) 
                        || (parameter == ProjectorCommand.Left0Temp) 
                        || (parameter == ProjectorCommand.Right1Temp) 
                        || (parameter == ProjectorCommand.Left2Temp) 
                        || (parameter == ProjectorCommand.Right3Temp))) {
                return true;
            }
            return false;
        }
    }
}
