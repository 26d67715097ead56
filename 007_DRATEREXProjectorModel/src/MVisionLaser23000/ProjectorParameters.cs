using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser23000
{
    /// <summary>
    /// Lookup table for this projector model: one ParameterInfo per ProjectorCommand, giving its
    /// menu group, value type, display label, range, default and flags. It is static, so every
    /// screen and connection shares the same table.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until Parameters is first read. The table is then built once and kept for the
        /// rest of the process.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        /// <summary>
        /// Returns the live dictionary itself, not a copy. Anything a caller adds, removes or
        /// replaces here is seen by every other user of the table, including the GetParameters and
        /// GetParameterInfo queries below.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Lazy creation: the table is built on first access rather than in a static
                // constructor. After that, every call returns the same instance.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }

        /// <summary>
        /// Builds the full table. Entries are written with the indexer, not with Add. A key that
        /// appears twice therefore does not throw; the later line silently replaces the earlier
        /// entry. Check for an existing key before copying a line to make a new one.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

            // The three flag sets are nested. Control includes MeasureInfo, and Stored includes
            // both MeasureInfo and Control. Any query for MeasureInfo or Control therefore also
            // returns the Stored entries.
            const ParameterFlags Info = ParameterFlags.MeasureInfo;
            // Control entries can be read and changed but do not carry the EMP flag. Stored
            // entries carry all three flags.
            const ParameterFlags Control = ParameterFlags.MeasureInfo | ParameterFlags.Control;
            const ParameterFlags Stored = ParameterFlags.MeasureInfo | ParameterFlags.Control | ParameterFlags.EMP;

            // Unknown gets the one-argument constructor with no category, type, label or flags.
            // That makes it unlike every other entry in the table.
            table[ProjectorCommand.Unknown]                 = new ParameterInfo(ProjectorCommand.Unknown);
            // NetDiscovery uses CommandCategory.Unknown, so it is never returned for any real menu
            // group.
            table[ProjectorCommand.NetDiscovery]            = new ParameterInfo(CommandCategory.Unknown, ProjectorCommand.NetDiscovery, typeof(string), "Discovery", Info);

            table[ProjectorCommand.SetSource]               = new ParameterInfo(CommandCategory.INPUT, ProjectorCommand.SetSource, typeof(InputMV), "Input source", Stored);
            table[ProjectorCommand.SetTestPattern]          = new ParameterInfo(CommandCategory.INPUT, ProjectorCommand.SetTestPattern, typeof(TestPattern3), "Test pattern", Stored);

            // Some bool entries pass a 0..1 range with no default value (this one). Others pass
            // 0..1 plus a default (AutoTestPattern), and others pass no range at all
            // (ImageFreeze). Keep the form that matches the constructor overload you mean to call.
            table[ProjectorCommand.LenzLock]                = new ParameterInfo(CommandCategory.INSTALL, ProjectorCommand.LenzLock, typeof(bool), "Lens lock", 0, 1, Stored);
            table[ProjectorCommand.LenzType]                = new ParameterInfo(CommandCategory.INSTALL, ProjectorCommand.LenzType, typeof(LensTypeMV), "Lens Type", Stored);

            table[ProjectorCommand.ColorSpace]              = new ParameterInfo(CommandCategory.COLOR, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", Stored);
            table[ProjectorCommand.ColorMode]               = new ParameterInfo(CommandCategory.COLOR, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", Control);
            table[ProjectorCommand.ColorTemp]               = new ParameterInfo(CommandCategory.COLOR, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", Control);
            table[ProjectorCommand.ColorMax]                = new ParameterInfo(CommandCategory.COLOR_MAX, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", Control);

            // The numeric arguments are read here as min, max and default. For example, 0, 999, 0
            // means values 0 to 999 starting at 0. All MCGD and TCGD coordinates share this range.
            table[ProjectorCommand.MCGDRX]                  = new ParameterInfo(CommandCategory.MCGD_P1, ProjectorCommand.MCGDRX, typeof(int), "MCGD RX", 0, 999, 0, Control);
            table[ProjectorCommand.MCGDRY]                  = new ParameterInfo(CommandCategory.MCGD_P1, ProjectorCommand.MCGDRY, typeof(int), "MCGD RY", 0, 999, 0, Control);
            table[ProjectorCommand.MCGDGX]                  = new ParameterInfo(CommandCategory.MCGD_P1, ProjectorCommand.MCGDGX, typeof(int), "MCGD GX", 0, 999, 0, Control);
            table[ProjectorCommand.MCGDGY]                  = new ParameterInfo(CommandCategory.MCGD_P1, ProjectorCommand.MCGDGY, typeof(int), "MCGD GY", 0, 999, 0, Control);
            table[ProjectorCommand.MCGDBX]                  = new ParameterInfo(CommandCategory.MCGD_P1, ProjectorCommand.MCGDBX, typeof(int), "MCGD BX", 0, 999, 0, Control);
            table[ProjectorCommand.MCGDBY]                  = new ParameterInfo(CommandCategory.MCGD_P1, ProjectorCommand.MCGDBY, typeof(int), "MCGD BY", 0, 999, 0, Control);
            table[ProjectorCommand.MCGDWX]                  = new ParameterInfo(CommandCategory.MCGD_P1, ProjectorCommand.MCGDWX, typeof(int), "MCGD WX", 0, 999, 0, Control);
            table[ProjectorCommand.MCGDWY]                  = new ParameterInfo(CommandCategory.MCGD_P1, ProjectorCommand.MCGDWY, typeof(int), "MCGD WY", 0, 999, 0, Control);

            // The H0 and H60 groups reuse identical labels such as "TCGD RX". Only the category
            // tells them apart, so a label alone cannot identify a command.
            table[ProjectorCommand.TCGDH0RX]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0RX, typeof(int), "TCGD RX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0RY]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0RY, typeof(int), "TCGD RY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0GX]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0GX, typeof(int), "TCGD GX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0GY]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0GY, typeof(int), "TCGD GY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0BX]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0BX, typeof(int), "TCGD BX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0BY]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0BY, typeof(int), "TCGD BY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0CX]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0CX, typeof(int), "TCGD CX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0CY]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0CY, typeof(int), "TCGD CY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0MX]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0MX, typeof(int), "TCGD MX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0MY]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0MY, typeof(int), "TCGD MY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0YX]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0YX, typeof(int), "TCGD YX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0YY]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0YY, typeof(int), "TCGD YY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0WX]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0WX, typeof(int), "TCGD WX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH0WY]                = new ParameterInfo(CommandCategory.TCGD_H0, ProjectorCommand.TCGDH0WY, typeof(int), "TCGD WY", 0, 999, 0, Control);

            table[ProjectorCommand.TCGDH60RX]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60RX, typeof(int), "TCGD RX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60RY]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60RY, typeof(int), "TCGD RY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60GX]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60GX, typeof(int), "TCGD GX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60GY]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60GY, typeof(int), "TCGD GY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60BX]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60BX, typeof(int), "TCGD BX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60BY]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60BY, typeof(int), "TCGD BY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60CX]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60CX, typeof(int), "TCGD CX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60CY]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60CY, typeof(int), "TCGD CY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60MX]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60MX, typeof(int), "TCGD MX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60MY]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60MY, typeof(int), "TCGD MY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60YX]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60YX, typeof(int), "TCGD YX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60YY]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60YY, typeof(int), "TCGD YY", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60WX]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60WX, typeof(int), "TCGD WX", 0, 999, 0, Control);
            table[ProjectorCommand.TCGDH60WY]               = new ParameterInfo(CommandCategory.TCGD_H60, ProjectorCommand.TCGDH60WY, typeof(int), "TCGD WY", 0, 999, 0, Control);

            // The hue, saturation, gain and white-balance rows all use 0..200 with a default of
            // 100. The default sits at the midpoint, so 100 is the neutral setting and there are
            // 100 steps on either side.
            table[ProjectorCommand.AutoTestPattern]         = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, Control);
            table[ProjectorCommand.RedHue]                  = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.RedHue, typeof(int), "Red Hue", 0, 200, 100, Control);
            table[ProjectorCommand.GreenHue]                = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.GreenHue, typeof(int), "Green Hue", 0, 200, 100, Control);
            table[ProjectorCommand.BlueHue]                 = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.BlueHue, typeof(int), "Blue Hue", 0, 200, 100, Control);
            table[ProjectorCommand.CyanHue]                 = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.CyanHue, typeof(int), "Cyan Hue", 0, 200, 100, Control);
            table[ProjectorCommand.MagentaHue]              = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.MagentaHue, typeof(int), "Magenta Hue", 0, 200, 100, Control);
            table[ProjectorCommand.YellowHue]               = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.YellowHue, typeof(int), "Yellow Hue", 0, 200, 100, Control);
            table[ProjectorCommand.RedSaturation]           = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.RedSaturation, typeof(int), "Red Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.GreenSaturation]         = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.GreenSaturation, typeof(int), "Green Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.BlueSaturation]          = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.BlueSaturation, typeof(int), "Blue Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.CyanSaturation]          = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.CyanSaturation, typeof(int), "Cyan Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.MagentaSaturation]       = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.MagentaSaturation, typeof(int), "Magenta Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.YellowSaturation]        = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.YellowSaturation, typeof(int), "Yellow Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.RedGain]                 = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 200, 100, Control);
            table[ProjectorCommand.GreenGain]               = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 200, 100, Control);
            table[ProjectorCommand.BlueGain]                = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 200, 100, Control);
            table[ProjectorCommand.CyanGain]                = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.CyanGain, typeof(int), "Cyan Gain", 0, 200, 100, Control);
            table[ProjectorCommand.MagentaGain]             = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.MagentaGain, typeof(int), "Magenta Gain", 0, 200, 100, Control);
            table[ProjectorCommand.YellowGain]              = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.YellowGain, typeof(int), "Yellow Gain", 0, 200, 100, Control);
            table[ProjectorCommand.WhiteBalanceRed]         = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, Control);
            table[ProjectorCommand.WhiteBalanceGreen]       = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, Control);
            table[ProjectorCommand.WhiteBalanceBlue]        = new ParameterInfo(CommandCategory.TEST_PATTERN, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, Control);

            table[ProjectorCommand.RedGainPicture]          = new ParameterInfo(CommandCategory.PICTURE_COLOR, ProjectorCommand.RedGainPicture, typeof(int), "Red gain", 0, 200, 100, Control);
            table[ProjectorCommand.GreenGainPicture]        = new ParameterInfo(CommandCategory.PICTURE_COLOR, ProjectorCommand.GreenGainPicture, typeof(int), "Green gain", 0, 200, 100, Control);
            table[ProjectorCommand.BlueGainPicture]         = new ParameterInfo(CommandCategory.PICTURE_COLOR, ProjectorCommand.BlueGainPicture, typeof(int), "Blue gain", 0, 200, 100, Control);
            table[ProjectorCommand.RedLiftPicture]          = new ParameterInfo(CommandCategory.PICTURE_COLOR, ProjectorCommand.RedLiftPicture, typeof(int), "Red lift", 0, 200, 100, Control);
            table[ProjectorCommand.GreenLiftPicture]        = new ParameterInfo(CommandCategory.PICTURE_COLOR, ProjectorCommand.GreenLiftPicture, typeof(int), "Green lift", 0, 200, 100, Control);
            table[ProjectorCommand.BlueLiftPicture]         = new ParameterInfo(CommandCategory.PICTURE_COLOR, ProjectorCommand.BlueLiftPicture, typeof(int), "Blue lift", 0, 200, 100, Control);

            table[ProjectorCommand.ImageBrightness]         = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImageBrightness, typeof(int), "Brightness", 0, 200, 100, Control);
            table[ProjectorCommand.ImageContrast]           = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImageContrast, typeof(int), "Contrast", 0, 200, 100, Control);
            // Gamma is an enum-typed entry and carries Stored. The other IMAGE numeric entries
            // around it carry only Control.
            table[ProjectorCommand.ImageGamma]              = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImageGamma, typeof(Gamma), "Gamma", Stored);
            table[ProjectorCommand.ImageHue]                = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImageHue, typeof(int), "Hue", 0, 200, 100, Control);
            table[ProjectorCommand.ImageSaturation]         = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImageSaturation, typeof(int), "Saturation", 0, 200, 100, Control);
            table[ProjectorCommand.ImageFreeze]             = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImageFreeze, typeof(bool), "Freeze", Stored);
            table[ProjectorCommand.ImagePicMode]            = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImagePicMode, typeof(PicMode), "Picture mode", Stored);
            table[ProjectorCommand.ImageDynamicBlack]       = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImageDynamicBlack, typeof(bool), "Dynamic black", Stored);
            table[ProjectorCommand.ImageLightOffTimer]      = new ParameterInfo(CommandCategory.IMAGE, ProjectorCommand.ImageLightOffTimer, typeof(LightOffTimer), "Light Off Timer", Control);

            table[ProjectorCommand.LaserMode]               = new ParameterInfo(CommandCategory.LIGHT_SOURCE, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", Stored);
            // Laser power does not start at zero. Valid values run from 30 to 100, with a default
            // of 100, which is the top of the range.
            table[ProjectorCommand.LaserPower]              = new ParameterInfo(CommandCategory.LIGHT_SOURCE, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, Stored);
            // Laser Hours has no range and only MeasureInfo, so it is listed for reading, not for
            // changing.
            table[ProjectorCommand.LaserHours]              = new ParameterInfo(CommandCategory.LIGHT_SOURCE, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", Info);
            table[ProjectorCommand.ConstantBrightness]      = new ParameterInfo(CommandCategory.LIGHT_SOURCE, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", Stored);

            table[ProjectorCommand.DigitalZoomOverscan]     = new ParameterInfo(CommandCategory.DISPLAY_SIZE, ProjectorCommand.DigitalZoomOverscan, typeof(Overscan), "Overscan percentage", Stored);
            table[ProjectorCommand.AspectRatio]             = new ParameterInfo(CommandCategory.DISPLAY_SIZE, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", Stored);
            table[ProjectorCommand.DigitalZoom]             = new ParameterInfo(CommandCategory.DISPLAY_SIZE, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, Control);
            // Pan runs from -320 to 320 around a default of 0. DigitalPanBounds below defaults to
            // 320, which matches this limit.
            table[ProjectorCommand.DigitalPan]              = new ParameterInfo(CommandCategory.DISPLAY_SIZE, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, Control);
            table[ProjectorCommand.DigitalShift]            = new ParameterInfo(CommandCategory.DISPLAY_SIZE, ProjectorCommand.DigitalShift, typeof(int), "Digital Shift", -200, 200, 0, Control);
            // The bounds entries allow -1000..1000, which is wider than the pan and shift ranges.
            // Their defaults, 320 and 200, equal the DigitalPan and DigitalShift limits.
            table[ProjectorCommand.DigitalPanBounds]        = new ParameterInfo(CommandCategory.DISPLAY_SIZE, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, Control);
            table[ProjectorCommand.DigitalShiftBounds]      = new ParameterInfo(CommandCategory.DISPLAY_SIZE, ProjectorCommand.DigitalShiftBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, Control);

            table[ProjectorCommand.EdidMode]                = new ParameterInfo(CommandCategory.EXTERNAL_CONTROL, ProjectorCommand.EdidMode, typeof(EdidMode), "Edid Mode HDMI", Stored);
            table[ProjectorCommand.EdidMode2]               = new ParameterInfo(CommandCategory.EXTERNAL_CONTROL, ProjectorCommand.EdidMode2, typeof(EdidMode), "Edid Mode HDMI2", Stored);
            // The four EDID entries share the EdidMode type. Their command names skip numbers
            // (EdidMode, 2, 4, 6), so add any new ones by command and not by counting.
            table[ProjectorCommand.EdidMode4]               = new ParameterInfo(CommandCategory.EXTERNAL_CONTROL, ProjectorCommand.EdidMode4, typeof(EdidMode), "Edid Mode DRATEREX", Stored);
            table[ProjectorCommand.EdidMode6]               = new ParameterInfo(CommandCategory.EXTERNAL_CONTROL, ProjectorCommand.EdidMode6, typeof(EdidMode), "Edid Mode HDBT", Stored);

            table[ProjectorCommand.Tracking]                = new ParameterInfo(CommandCategory.SIGNAL_ADJUST, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, Stored);
            table[ProjectorCommand.SyncLevel]               = new ParameterInfo(CommandCategory.SIGNAL_ADJUST, ProjectorCommand.SyncLevel, typeof(int), "Sync Level", 0, 200, 100, Stored);
            table[ProjectorCommand.Phase]                   = new ParameterInfo(CommandCategory.SIGNAL_ADJUST, ProjectorCommand.Phase, typeof(int), "VGA Phase", 0, 200, 100, Control);

            table[ProjectorCommand.WarpMode]                = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpMode, typeof(WarpMode), "Warp mode", Stored);
            // The keystone ranges are asymmetric between axes: horizontal is -600..600 and
            // vertical is -400..400.
            table[ProjectorCommand.WarpHKeystone]           = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpHKeystone, typeof(int), "H-Keystone", -600, 600, 0, Stored);
            table[ProjectorCommand.WarpVKeystone]           = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpVKeystone, typeof(int), "V-Keystone", -400, 400, 0, Stored);
            table[ProjectorCommand.WarpRotation]            = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpRotation, typeof(int), "Rotation angle", -100, 100, 0, Stored);
            // The pin-barrel range is not centred on its default. It runs from -150 to 300, so the
            // default of 0 sits a third of the way up the range.
            table[ProjectorCommand.WarpPinBarrelH]          = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpPinBarrelH, typeof(int), "Horizontal pin barrel", -150, 300, 0, Stored);
            table[ProjectorCommand.WarpPinBarrelV]          = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpPinBarrelV, typeof(int), "Vertical pin barrel", -150, 300, 0, Stored);
            // The corner X offsets span -192..192 and the Y offsets span -120..120. The X:Y ratio
            // is 192:120, which is 16:10.
            table[ProjectorCommand.ULH]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ULH, typeof(int), "Up-Left X", -192, 192, 0, Stored);
            table[ProjectorCommand.ULV]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ULV, typeof(int), "Up-Left Y", -120, 120, 0, Stored);
            table[ProjectorCommand.URH]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.URH, typeof(int), "Up-Right X", -192, 192, 0, Stored);
            table[ProjectorCommand.URV]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.URV, typeof(int), "Up-Right Y", -120, 120, 0, Stored);
            table[ProjectorCommand.LLH]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.LLH, typeof(int), "Lower-Left X", -192, 192, 0, Stored);
            table[ProjectorCommand.LLV]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.LLV, typeof(int), "Lower-Left Y", -120, 120, 0, Stored);
            table[ProjectorCommand.LRH]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.LRH, typeof(int), "Lower-Right X", -192, 192, 0, Stored);
            table[ProjectorCommand.LRV]                     = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.LRV, typeof(int), "Lower-Right Y", -120, 120, 0, Stored);
            table[ProjectorCommand.ArcTop]                  = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, Stored);
            table[ProjectorCommand.ArcBot]                  = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ArcBot, typeof(int), "Arc Bottom", -150, 150, 0, Stored);
            table[ProjectorCommand.ArcLeft]                 = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, Stored);
            table[ProjectorCommand.ArcRight]                = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, Stored);
            table[ProjectorCommand.WarpFilter]              = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpFilter, typeof(WarpFilter), "Warp Filter", Stored);
            // The filter strengths start at 1, not 0. Their defaults equal the minimum.
            table[ProjectorCommand.WarpHorizFilter]         = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpHorizFilter, typeof(int), "Warp Horiz Filter", 1, 10, 1, Stored);
            table[ProjectorCommand.WarpVertFilter]          = new ParameterInfo(CommandCategory.WARP, ProjectorCommand.WarpVertFilter, typeof(int), "Warp Vert Filter", 1, 10, 1, Stored);

            table[ProjectorCommand.Stereo]                  = new ParameterInfo(CommandCategory.STEREO_3D, ProjectorCommand.Stereo, typeof(Format3D), "3D format", Control);
            table[ProjectorCommand.DarkTime]                = new ParameterInfo(CommandCategory.STEREO_3D, ProjectorCommand.DarkTime, typeof(DarkTime3D), "3D Dark time", Stored);
            table[ProjectorCommand.DE3DDominance]           = new ParameterInfo(CommandCategory.STEREO_3D, ProjectorCommand.DE3DDominance, typeof(Dominance3D), "3D Dominance", Control);
            table[ProjectorCommand.StereoOffset]            = new ParameterInfo(CommandCategory.STEREO_3D, ProjectorCommand.StereoOffset, typeof(int), "3D sync offset", 0, 200, 100, Stored);
            table[ProjectorCommand.StereoSyncRef]           = new ParameterInfo(CommandCategory.STEREO_3D, ProjectorCommand.StereoSyncRef, typeof(SyncRef3D), "3D Sync ref", Control);
            table[ProjectorCommand.StereoDLPLink]           = new ParameterInfo(CommandCategory.STEREO_3D, ProjectorCommand.StereoDLPLink, typeof(bool), "3D DLP link", 0, 1, 0, Control);

            // EBEnabled and EBPattern are bools given without a range.
            table[ProjectorCommand.EBEnabled]               = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBEnabled, typeof(bool), "EB Enabled", Stored);
            table[ProjectorCommand.EBPattern]               = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBPattern, typeof(bool), "EB Pattern", Stored);
            table[ProjectorCommand.EBTop]                   = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBTop, typeof(int), "Top blanking", 0, 500, 0, Stored);
            table[ProjectorCommand.EBBottom]                = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBBottom, typeof(int), "Bottom blanking", 0, 500, 0, Stored);
            table[ProjectorCommand.EBLeft]                  = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBLeft, typeof(int), "Left blanking", 0, 500, 0, Stored);
            table[ProjectorCommand.EBRight]                 = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBRight, typeof(int), "Right blanking", 0, 500, 0, Stored);
            // BLU values are limited to 0..32. The colour levels below are limited to 0..255.
            table[ProjectorCommand.EBBLUTop]                = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBBLUTop, typeof(int), "BLU Top", 0, 32, 0, Stored);
            table[ProjectorCommand.EBBLUBottom]             = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, Stored);
            table[ProjectorCommand.EBBLULeft]               = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBBLULeft, typeof(int), "BLU Left", 0, 32, 0, Stored);
            table[ProjectorCommand.EBBLURight]              = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBBLURight, typeof(int), "BLU Right", 0, 32, 0, Stored);
            table[ProjectorCommand.EBRed]                   = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBRed, typeof(int), "EB Red", 0, 255, 0, Stored);
            table[ProjectorCommand.EBGreen]                 = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBGreen, typeof(int), "EB Green", 0, 255, 0, Stored);
            table[ProjectorCommand.EBBlue]                  = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBBlue, typeof(int), "EB Blue", 0, 255, 0, Stored);
            table[ProjectorCommand.EBAll]                   = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.EBAll, typeof(int), "EB All", 0, 255, 0, Stored);
            // The Shrink rows reuse the labels of EBTop/EBBottom/EBLeft/EBRight ("Top blanking"
            // and so on) in the same EDGEBLEND group. Two rows with identical text will appear on
            // an EDGEBLEND screen. The ranges differ: 0..390 vertically and 0..710 horizontally.
            table[ProjectorCommand.ShrinkT]                 = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.ShrinkT, typeof(int), "Top blanking", 0, 390, 0, Stored);
            table[ProjectorCommand.ShrinkB]                 = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.ShrinkB, typeof(int), "Bottom blanking", 0, 390, 0, Stored);
            table[ProjectorCommand.ShrinkL]                 = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.ShrinkL, typeof(int), "Left blanking", 0, 710, 0, Stored);
            table[ProjectorCommand.ShrinkR]                 = new ParameterInfo(CommandCategory.EDGEBLEND, ProjectorCommand.ShrinkR, typeof(int), "Right blanking", 0, 710, 0, Stored);

            // Sharpness defaults to 10 within 0..15, not at the bottom of the range. Noise
            // reduction has only four steps, 0..3.
            table[ProjectorCommand.Sharpness]               = new ParameterInfo(CommandCategory.SIGNAL_ENHANCEMENT, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, Control);
            table[ProjectorCommand.NoiseReduction]          = new ParameterInfo(CommandCategory.SIGNAL_ENHANCEMENT, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, Stored);

            // The blanking limits for this group are 0..360 vertically and 0..534 horizontally.
            // These differ from the EDGEBLEND shrink limits above.
            table[ProjectorCommand.DE2DSBC25T]              = new ParameterInfo(CommandCategory.DE_2D, ProjectorCommand.DE2DSBC25T, typeof(int), "Top Blanking", 0, 360, 0, Stored);
            table[ProjectorCommand.DE2DSBC25B]              = new ParameterInfo(CommandCategory.DE_2D, ProjectorCommand.DE2DSBC25B, typeof(int), "Bottom Blanking", 0, 360, 0, Stored);
            table[ProjectorCommand.DE2DSBC25L]              = new ParameterInfo(CommandCategory.DE_2D, ProjectorCommand.DE2DSBC25L, typeof(int), "Left Blanking", 0, 534, 0, Stored);
            table[ProjectorCommand.DE2DSBC25R]              = new ParameterInfo(CommandCategory.DE_2D, ProjectorCommand.DE2DSBC25R, typeof(int), "Right Blanking", 0, 534, 0, Stored);

            table[ProjectorCommand.Orientation]             = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", Stored);
            table[ProjectorCommand.StartupLogo]             = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", Stored);
            table[ProjectorCommand.OffMode]                 = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.OffMode, typeof(BlankScreen), "Blank Screen", Stored);
            table[ProjectorCommand.Trigger1]                = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", Stored);
            table[ProjectorCommand.Trigger2]                = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", Stored);
            table[ProjectorCommand.AutoSource]              = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, Stored);
            table[ProjectorCommand.Resolution]              = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Resolution, typeof(ScreenSetting), "Screen setting", Control);
            table[ProjectorCommand.HighAltitudeMode]        = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.HighAltitudeMode, typeof(Altitude), "High Altitude", Stored);
            table[ProjectorCommand.StandbyModeMV]           = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.StandbyModeMV, typeof(StandbyModeMV), "Standby mode", Stored);
            table[ProjectorCommand.Latency]                 = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", Stored);
            table[ProjectorCommand.WarpCustomModeMV]        = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.WarpCustomModeMV, typeof(WarpCustomMode2), "Warp custom", Stored);
            table[ProjectorCommand.PicMuteActionMV]         = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.PicMuteActionMV, typeof(PicMuteConfig), "Pic mute config", Stored);
            table[ProjectorCommand.NoSignalLightOffMode]    = new ParameterInfo(CommandCategory.SETUP, ProjectorCommand.NoSignalLightOffMode, typeof(NoSignalLightOff), "No Signal light off", Stored);

            table[ProjectorCommand.ShutterActive]           = new ParameterInfo(CommandCategory.XPR_SHUTTER, ProjectorCommand.ShutterActive, typeof(bool), "ShutterActive", Stored);

            table[ProjectorCommand.Language]                = new ParameterInfo(CommandCategory.OSD_MENU, ProjectorCommand.Language, typeof(OSDLanguage), "OSD Language", Control);
            table[ProjectorCommand.MenuPosition]            = new ParameterInfo(CommandCategory.OSD_MENU, ProjectorCommand.MenuPosition, typeof(OSDMenuPosition), "OSD Menu Position", Control);
            table[ProjectorCommand.MenuTransparent]         = new ParameterInfo(CommandCategory.OSD_MENU, ProjectorCommand.MenuTransparent, typeof(OSDTransparency), "OSD Transparency", Control);
            table[ProjectorCommand.MenuTurnOff]             = new ParameterInfo(CommandCategory.OSD_MENU, ProjectorCommand.MenuTurnOff, typeof(OSDTimer), "OSD Timer", Control);
            table[ProjectorCommand.OSDRotation]             = new ParameterInfo(CommandCategory.OSD_MENU, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", Control);
            table[ProjectorCommand.InfoMessageMV]           = new ParameterInfo(CommandCategory.OSD_MENU, ProjectorCommand.InfoMessageMV, typeof(bool), "OSD Messages", Control);

            table[ProjectorCommand.Recall]                  = new ParameterInfo(CommandCategory.MEMORY, ProjectorCommand.Recall, typeof(MemoryPreset), "Recall Preset", Control);
            // Save carries only ParameterFlags.Control, without MeasureInfo. A query for
            // MeasureInfo never returns it, while Recall, which uses the Control set, is returned.
            table[ProjectorCommand.Save]                    = new ParameterInfo(CommandCategory.MEMORY, ProjectorCommand.Save, typeof(MemoryPreset), "Save Preset", ParameterFlags.Control);

            table[ProjectorCommand.NetMode]                 = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.NetMode, typeof(NetworkMode), "Net Mode", Stored);
            table[ProjectorCommand.Dhcp]                    = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.Dhcp, typeof(bool), "DHCP", Stored);
            // Network addresses are typed as string. No range applies, so any validation of their
            // format has to happen where they are entered.
            table[ProjectorCommand.IP]                      = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.IP, typeof(string), "Net IP", Control);
            table[ProjectorCommand.SubnetMask]              = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.SubnetMask, typeof(string), "Net Subnet", Control);
            table[ProjectorCommand.DefaultGateway]          = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.DefaultGateway, typeof(string), "Net Gateway", Control);
            table[ProjectorCommand.PrimaryDNS]              = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.PrimaryDNS, typeof(string), "Net DNS", Control);
            table[ProjectorCommand.AMXDiscoveryMV]          = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.AMXDiscoveryMV, typeof(bool), "AMX Control", Stored);
            table[ProjectorCommand.MAC]                     = new ParameterInfo(CommandCategory.COMMUNICATION, ProjectorCommand.MAC, typeof(string), "Net MAC", Control);

            // The shutter state and power status are bools in the POWER group with a 0..1 range
            // and a default of 0. They carry the full Stored set.
            table[ProjectorCommand.ShutterState]            = new ParameterInfo(CommandCategory.POWER, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, Stored);

            table[ProjectorCommand.PowerStatus]             = new ParameterInfo(CommandCategory.POWER, ProjectorCommand.PowerStatus, typeof(bool), "Power status", 0, 1, 0, Stored);

            // The Info groups hold read-only values: MeasureInfo only, with no range or default.
            table[ProjectorCommand.Version]                 = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Version, typeof(string), "S/W version", Info);
            table[ProjectorCommand.SerialNumber]            = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SerialNumber, typeof(string), "Serial number", Info);
            table[ProjectorCommand.Name]                    = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Name, typeof(string), "Model name", Info);
            table[ProjectorCommand.Source]                  = new ParameterInfo(CommandCategory.Info, ProjectorCommand.Source, typeof(string), "Active Source", Info);
            table[ProjectorCommand.SignalStatus]            = new ParameterInfo(CommandCategory.Info, ProjectorCommand.SignalStatus, typeof(string), "Signal", Info);
            table[ProjectorCommand.HRefresh]                = new ParameterInfo(CommandCategory.Info, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", Info);
            table[ProjectorCommand.VRefresh]                = new ParameterInfo(CommandCategory.Info, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", Info);
            table[ProjectorCommand.PixelClock]              = new ParameterInfo(CommandCategory.Info, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", Info);
            table[ProjectorCommand.LampTotalHours]          = new ParameterInfo(CommandCategory.Info, ProjectorCommand.LampTotalHours, typeof(string), "Total Hours", Info);

            table[ProjectorCommand.ACVoltageMV]             = new ParameterInfo(CommandCategory.Info_HW, ProjectorCommand.ACVoltageMV, typeof(string), "AC Voltage", Info);
            table[ProjectorCommand.AtmosphereAltitude]      = new ParameterInfo(CommandCategory.Info_HW, ProjectorCommand.AtmosphereAltitude, typeof(string), "Atmosphere Altitude", Info);
            table[ProjectorCommand.AtmospherePressure]      = new ParameterInfo(CommandCategory.Info_HW, ProjectorCommand.AtmospherePressure, typeof(string), "Atmosphere Pressure", Info);
            // Tilt Degree and Portrait Degree are ints without a range, unlike the settable ints
            // elsewhere.
            table[ProjectorCommand.TiltDegree]              = new ParameterInfo(CommandCategory.Info_HW, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", Info);
            table[ProjectorCommand.PortraitDegree]          = new ParameterInfo(CommandCategory.Info_HW, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", Info);
            table[ProjectorCommand.TiltAngleMV]             = new ParameterInfo(CommandCategory.Info_HW, ProjectorCommand.TiltAngleMV, typeof(Tilt), "Tilt", Info);
            table[ProjectorCommand.AutoTiltValueMV]         = new ParameterInfo(CommandCategory.Info_HW, ProjectorCommand.AutoTiltValueMV, typeof(AltitudeInfoMV), "Altitude Info", Info);
            table[ProjectorCommand.LaserPowerInfo]          = new ParameterInfo(CommandCategory.Info_HW, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power Info", Info);

            table[ProjectorCommand.PowerInTemp]             = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.PowerInTemp, typeof(int), "Power In Temp", Info);
            table[ProjectorCommand.RadiatorInTemp]          = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.RadiatorInTemp, typeof(int), "Radiator In Temp", Info);
            table[ProjectorCommand.DMDTemp]                 = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", Info);
            table[ProjectorCommand.LaserBank1Temp]          = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.LaserBank1Temp, typeof(int), "Laser Bank 1 Temp", Info);
            table[ProjectorCommand.LaserBank2Temp]          = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.LaserBank2Temp, typeof(int), "Laser Bank 2 Temp", Info);
            table[ProjectorCommand.WaterPumpSpeed]          = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", Info);
            table[ProjectorCommand.WaterPumpSpeed2]         = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", Info);
            // Each fan-speed entry covers four fans in one string value (1-4 up to 21-24, six
            // entries for 24 fans).
            table[ProjectorCommand.FanSpeed1_4]             = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.FanSpeed1_4, typeof(string), "Fan Speed 1-4", Info);
            table[ProjectorCommand.FanSpeed5_8]             = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.FanSpeed5_8, typeof(string), "Fan Speed 5-8", Info);
            table[ProjectorCommand.FanSpeed9_12]            = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.FanSpeed9_12, typeof(string), "Fan Speed 9-12", Info);
            table[ProjectorCommand.FanSpeed13_16]           = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.FanSpeed13_16, typeof(string), "Fan Speed 13-16", Info);
            table[ProjectorCommand.FanSpeed17_20]           = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.FanSpeed17_20, typeof(string), "Fan Speed 17-20", Info);
            table[ProjectorCommand.FanSpeed21_24]           = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.FanSpeed21_24, typeof(string), "Fan Speed 21-24", Info);
            table[ProjectorCommand.DMDTempHot]              = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.DMDTempHot, typeof(string), "DMD Temp Hot", Info);
            table[ProjectorCommand.PWNbr1Temp]              = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.PWNbr1Temp, typeof(string), "PW Nbr 1 Temp", Info);
            table[ProjectorCommand.PWNbr2Temp]              = new ParameterInfo(CommandCategory.Info_TEMPERTURE, ProjectorCommand.PWNbr2Temp, typeof(string), "PW Nbr 2 Temp", Info);

            table[ProjectorCommand.MessageErrorStatus]      = new ParameterInfo(CommandCategory.MESSAGE, ProjectorCommand.MessageErrorStatus, typeof(ErrorStatus), "Error Status", Info);
            table[ProjectorCommand.MessageErrorCodes]       = new ParameterInfo(CommandCategory.MESSAGE, ProjectorCommand.MessageErrorCodes, typeof(string), "Error Code", Info);

            // IR Enable is the only bool here whose default is 1, so it starts switched on.
            table[ProjectorCommand.CS232Enable]             = new ParameterInfo(CommandCategory.IR, ProjectorCommand.CS232Enable, typeof(bool), "IR Enable", 0, 1, 1, Stored);
            // The IR code accepts 0..99.
            table[ProjectorCommand.CS232Code]               = new ParameterInfo(CommandCategory.IR, ProjectorCommand.CS232Code, typeof(int), "IR Code", 0, 99, 0, Stored);

            table[ProjectorCommand.PIPMode]                 = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PIPMode, typeof(bool), "PIP Mode", Stored);
            table[ProjectorCommand.PIPInputMV]              = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PIPInputMV, typeof(PipInputMV), "PIP Input", Stored);
            table[ProjectorCommand.PIPPosition]             = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PIPPosition, typeof(PipPosition), "PIP Position", Stored);

            table[ProjectorCommand.PowerAuto]               = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.PowerAuto, typeof(bool), "Auto Power Off", 0, 1, 0, Stored);
            table[ProjectorCommand.PowerOn]                 = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.PowerOn, typeof(bool), "Auto Power On", 0, 1, 0, Stored);
            table[ProjectorCommand.ScheduleState]           = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleState, typeof(bool), "Schedule Power", 0, 1, 0, Stored);
            // Schedule days and times are kept as strings with the Stored flags. No range is
            // checked by this table.
            table[ProjectorCommand.ScheduleOnDay1]          = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleOnDay1, typeof(string), "Schedule 1 On Day", Stored);
            table[ProjectorCommand.ScheduleOnTime1]         = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleOnTime1, typeof(string), "Schedule 1 On Time", Stored);
            table[ProjectorCommand.ScheduleOffDay1]         = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleOffDay1, typeof(string), "Schedule 1 Off Day", Stored);
            table[ProjectorCommand.ScheduleOffTime1]        = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleOffTime1, typeof(string), "Schedule 1 Off Time", Stored);
            table[ProjectorCommand.ScheduleOnDay2]          = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleOnDay2, typeof(string), "Schedule 2 On Day", Stored);
            table[ProjectorCommand.ScheduleOnTime2]         = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleOnTime2, typeof(string), "Schedule 2 On Time", Stored);
            table[ProjectorCommand.ScheduleOffDay2]         = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleOffDay2, typeof(string), "Schedule 2 Off Day", Stored);
            table[ProjectorCommand.ScheduleOffTime2]        = new ParameterInfo(CommandCategory.POWER_MANAGEMENT, ProjectorCommand.ScheduleOffTime2, typeof(string), "Schedule 2 Off Time", Stored);
            table[ProjectorCommand.CFGDate]                 = new ParameterInfo(CommandCategory.XPR_DATE_TIME, ProjectorCommand.CFGDate, typeof(string), "Date", Stored);
            table[ProjectorCommand.CFGTime]                 = new ParameterInfo(CommandCategory.XPR_DATE_TIME, ProjectorCommand.CFGTime, typeof(string), "Time", Stored);
            // The timezone is an int offset from -11 to 12, which is 24 possible values, with 0 as
            // the default.
            table[ProjectorCommand.CFGTimeZone]             = new ParameterInfo(CommandCategory.XPR_DATE_TIME, ProjectorCommand.CFGTimeZone, typeof(int), "Timezone", -11, 12, 0, Stored);

            return table;
        }

        /// <summary>
        /// Returns the commands whose Category equals the one given, in Dictionary enumeration
        /// order. Dictionary does not promise that order, so sort the result if a screen needs a
        /// fixed sequence. A category with no entries gives an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();
            foreach(KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // This is an exact match only. There is no grouping between related categories
                // such as Info and Info_HW.
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Key);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Returns the commands that have every requested flag set, not just any of them. For
        /// example, passing Control returns both Control and Stored entries, because Stored
        /// includes Control. Passing MeasureInfo | EMP returns only Stored entries.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // If flags is zero, the masked value is zero for every entry, so the whole table
                // is returned. A combination that no entry holds returns an empty list.
                if ((pair.Value.Flags & flags) == flags)
                {
                    commands.Add(pair.Key);
                }
            }

            return commands;
        }

        /// <summary>
        /// Same filter as GetParameters(CommandCategory), but it returns the ParameterInfo values
        /// instead of the keys, in the same enumeration order. An empty category gives an empty
        /// array, not null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    parameters.Add(pair.Value);
                }
            }

            // The array is a fresh container on each call, so resizing or reordering it does not
            // affect the table.
            return parameters.ToArray();
        }
    }
}
