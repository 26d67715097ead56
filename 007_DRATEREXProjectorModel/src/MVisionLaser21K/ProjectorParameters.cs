using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    public sealed class ProjectorParameters
    {
        #region Parameters
        /// <summary>
        /// Null until Parameters is first read; every helper below goes through Parameters, never
        /// this field, so they all trigger the lazy build.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        /// <summary>
        /// Built on first access and then shared by every caller; the check-then-assign is not
        /// locked, so two threads arriving first at the same time may each build a table, and the
        /// last one assigned wins.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }

        /// <summary>
        /// Each command maps to exactly one entry; assigning through the indexer means a repeated
        /// key overwrites the earlier entry instead of throwing, so a duplicate line silently
        /// replaces the first.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> result = new Dictionary<ProjectorCommand, ParameterInfo>();

            //
            // None
            //
            
            result[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            //
            // System
            //

            result[ProjectorCommand.MachineType] = new ParameterInfo(CommandCategory.System, ProjectorCommand.MachineType, typeof(string), "Discovery", ParameterFlags.ReadOnly);
            // Enum-typed entries pass no range; presumably the allowed values come from the enum
            // type itself.
            result[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.InputSelection, ProjectorCommand.Input, typeof(InputMV), "Input source", ParameterFlags.ReadWrite);
            result[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.InputSelection, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.ReadWrite);
            result[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.ReadWrite);

            //
            // Color Management
            //

            result[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.ReadWrite);
            result[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Hidden);
            result[ProjectorCommand.ColorTemperature] = new ParameterInfo(CommandCategory.ColorManagement, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Hidden);

            result[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.MVOptionalColor, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Hidden);

            //
            // MCGD
            //

            result[ProjectorCommand.MCGDRedX] = new ParameterInfo(CommandCategory.Mcgd, ProjectorCommand.MCGDRedX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.MCGDRedY] = new ParameterInfo(CommandCategory.Mcgd, ProjectorCommand.MCGDRedY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.MCGDGreenX] = new ParameterInfo(CommandCategory.Mcgd, ProjectorCommand.MCGDGreenX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.MCGDGreenY] = new ParameterInfo(CommandCategory.Mcgd, ProjectorCommand.MCGDGreenY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.MCGDBlueX] = new ParameterInfo(CommandCategory.Mcgd, ProjectorCommand.MCGDBlueX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.MCGDBlueY] = new ParameterInfo(CommandCategory.Mcgd, ProjectorCommand.MCGDBlueY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Hidden);

            result[ProjectorCommand.MCGDWhiteX] = new ParameterInfo(CommandCategory.Mcgd, ProjectorCommand.MCGDWhiteX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.MCGDWhiteY] = new ParameterInfo(CommandCategory.Mcgd, ProjectorCommand.MCGDWhiteY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Hidden);

            //
            // Tilt TCGD settings
            //

            result[ProjectorCommand.TCGDRedX] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDRedX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDRedY] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDRedY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDGreenX] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDGreenX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDGreenY] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDGreenY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDBlueX] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDBlueX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDBlueY] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDBlueY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDCyanX] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDCyanX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDCyanY] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDCyanY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDMagentaX] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDMagentaX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDMagentaY] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDMagentaY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDYellowX] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDYellowX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDYellowY] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDYellowY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Hidden);

            // The white point closes the set-0 block; with the +15 offset below, TCGDWhiteY + 15
            // must not collide with any other command added to the table.
            result[ProjectorCommand.TCGDWhiteX] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDWhiteX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDWhiteY] = new ParameterInfo(CommandCategory.TCGD_0, ProjectorCommand.TCGDWhiteY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Hidden);

            // The second tilt set sits 15 commands above the first: TCGDRedX + 15 addresses the
            // same colour point in set 1. This assumes the enum places the set-1 members exactly
            // 15 after their set-0 counterparts; reordering the enum would silently shift every
            // key in this block.
            result[ProjectorCommand.TCGDRedX + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDRedX + 15, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDRedY + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDRedY + 15, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDGreenX + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDGreenX + 15, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDGreenY + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDGreenY + 15, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDBlueX + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDBlueX + 15, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDBlueY + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDBlueY + 15, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDCyanX + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDCyanX + 15, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDCyanY + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDCyanY + 15, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDMagentaX + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDMagentaX + 15, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDMagentaY + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDMagentaY + 15, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDYellowX + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDYellowX + 15, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDYellowY + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDYellowY + 15, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Hidden);

            result[ProjectorCommand.TCGDWhiteX + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDWhiteX + 15, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.TCGDWhiteY + 15] = new ParameterInfo(CommandCategory.TCGD_1, ProjectorCommand.TCGDWhiteY + 15, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Hidden);

            //
            // Image Control
            //

            result[ProjectorCommand.ImageControlTestPattern] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.ImageControlTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.Hidden);

            // Colour trims share a 0 to 200 scale with 100 as the default midpoint, so 100 means
            // no change and the step either side is symmetric.
            result[ProjectorCommand.RedHue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.RedHue, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.GreenHue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.GreenHue, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.BlueHue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.BlueHue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.CyanHue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.CyanHue, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.MagentaHue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.MagentaHue, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.YellowHue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.YellowHue, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Hidden);

            result[ProjectorCommand.RedSaturation] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.RedSaturation, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.GreenSaturation] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.GreenSaturation, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.BlueSaturation] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.BlueSaturation, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.CyanSaturation] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.CyanSaturation, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.MagentaSaturation] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.MagentaSaturation, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.YellowSaturation] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.YellowSaturation, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Hidden);

            result[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.CyanGain] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.CyanGain, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.MagentaGain] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.MagentaGain, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.YellowGain] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.YellowGain, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(CommandCategory.ImageControl, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Hidden);

            //
            // MV Optional Grayscale Adjustments
            //

            result[ProjectorCommand.RedGainMV] = new ParameterInfo(CommandCategory.MVOptionalGrayscale, ProjectorCommand.RedGainMV, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.GreenGainMV] = new ParameterInfo(CommandCategory.MVOptionalGrayscale, ProjectorCommand.GreenGainMV, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.BlueGainMV] = new ParameterInfo(CommandCategory.MVOptionalGrayscale, ProjectorCommand.BlueGainMV, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Hidden);

            result[ProjectorCommand.RedLiftMV] = new ParameterInfo(CommandCategory.MVOptionalGrayscale, ProjectorCommand.RedLiftMV, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.GreenLiftMV] = new ParameterInfo(CommandCategory.MVOptionalGrayscale, ProjectorCommand.GreenLiftMV, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.BlueLiftMV] = new ParameterInfo(CommandCategory.MVOptionalGrayscale, ProjectorCommand.BlueLiftMV, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Hidden);

            //
            // Image Adjustment
            //

            result[ProjectorCommand.Bright] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Bright, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.GammaMode] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.GammaMode, typeof(Gamma), "Gamma", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Hidden);
            result[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.ReadWrite);
            result[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.ReadWrite);
            result[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalLightOffTimer] = new ParameterInfo(CommandCategory.ImageAdjustment, ProjectorCommand.MVOptionalLightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Hidden);

            //
            // Light Control
            //

            result[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.LightControl, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.ReadWrite);
            // Laser power cannot be set below 30; the default of 100 is the top of the range.
            result[ProjectorCommand.LightIntensity] = new ParameterInfo(CommandCategory.LightControl, ProjectorCommand.LightIntensity, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.ReadWrite);
            // Readings such as hours carry no range and are ReadOnly, so they are listed for
            // display but not offered for writing.
            result[ProjectorCommand.LampTimer] = new ParameterInfo(CommandCategory.LightControl, ProjectorCommand.LampTimer, typeof(int), "Laser Hours", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVConstantBrightness] = new ParameterInfo(CommandCategory.LightControl, ProjectorCommand.MVConstantBrightness, typeof(bool), "Constant brightness", 0, 1, 0, ParameterFlags.ReadWrite);

            //
            // Format
            //

            result[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.ReadWrite);
            result[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalDigitalZoom] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.MVOptionalDigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Hidden);
            // Pan and shift are signed around a default of 0: pan spans -320 to 320 and shift
            // spans -200 to 200. The bounds entries further down default to those same limits, 320
            // and 200.
            result[ProjectorCommand.MVOptionalDigitalPan] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.MVOptionalDigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Hidden);
            result[ProjectorCommand.MVOptionalDigitalShift] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.MVOptionalDigitalShift, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Hidden);
            // The bounds entries default to the pan and shift limits above: 320 for pan and 200
            // for shift, within a wider -1000 to 1000 range.
            result[ProjectorCommand.MVOptionalDigitalPanBounds] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.MVOptionalDigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.Hidden);
            result[ProjectorCommand.MVOptionalDigitalShiftBounds] = new ParameterInfo(CommandCategory.Format, ProjectorCommand.MVOptionalDigitalShiftBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.Hidden);

            result[ProjectorCommand.HdmiEdidMode] = new ParameterInfo(CommandCategory.EdidManagement, ProjectorCommand.HdmiEdidMode, typeof(EdidMode), "Edid Mode HDMI", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Hdmi2EdidMode] = new ParameterInfo(CommandCategory.EdidManagement, ProjectorCommand.Hdmi2EdidMode, typeof(EdidMode), "Edid Mode HDMI2", ParameterFlags.ReadWrite);
            result[ProjectorCommand.DpEdidMode] = new ParameterInfo(CommandCategory.EdidManagement, ProjectorCommand.DpEdidMode, typeof(EdidMode), "Edid Mode DRATEREX", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Hdbt1EdidMode] = new ParameterInfo(CommandCategory.EdidManagement, ProjectorCommand.Hdbt1EdidMode, typeof(EdidMode), "Edid Mode HDBT", ParameterFlags.ReadWrite);

            //
            // Input: VGA
            //

            result[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.SyncLevel] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.SyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.VgaPhase] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VgaPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Hidden);

            //
            // Geometry
            //

            result[ProjectorCommand.WarpMode] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.WarpMode, typeof(WarpMode), "Warp mode", ParameterFlags.ReadWrite);
            // Keystone and the corner entries are signed offsets with 0 as the neutral default.
            // The corner X values span -192 to 192 and the Y values -120 to 120.
            result[ProjectorCommand.HorizontalKeystone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HorizontalKeystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.VerticalKeystone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VerticalKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.RotationAngle] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.RotationAngle, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.ReadWrite);
            // Pin-barrel is asymmetric, running from -150 to 300, so its default of 0 is not the
            // midpoint.
            result[ProjectorCommand.HorizontalPinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HorizontalPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.VerticalPinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VerticalPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.UpperLeftX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.UpperLeftX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.UpperLeftY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.UpperLeftY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.UpperRightX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.UpperRightX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.UpperRightY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.UpperRightY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.LowerLeftX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.LowerLeftX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.LowerLeftY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.LowerLeftY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.LowerRightX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.LowerRightX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.LowerRightY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.LowerRightY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.MVOptionalArcTop] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.MVOptionalArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalArcBottom] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.MVOptionalArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalArcLeft] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.MVOptionalArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalArcRight] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.MVOptionalArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.ReadWrite);

            //
            // 3D
            //

            result[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory._3d, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.Hidden);
            result[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory._3d, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory._3d, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.Hidden);
            result[ProjectorCommand.SyncOffset3D] = new ParameterInfo(CommandCategory._3d, ProjectorCommand.SyncOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.ReadWrite);
            result[ProjectorCommand.SyncReference3D] = new ParameterInfo(CommandCategory._3d, ProjectorCommand.SyncReference3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Hidden);
            result[ProjectorCommand.DlpLink] = new ParameterInfo(CommandCategory._3d, ProjectorCommand.DlpLink, typeof(bool), "3D DLP link", ParameterFlags.Hidden);

            //
            // EB
            //

            result[ProjectorCommand.EbEnable] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbEnable, typeof(bool), "EB Enabled", ParameterFlags.ReadWrite);
            result[ProjectorCommand.EbPattern] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbPattern, typeof(bool), "EB Pattern", ParameterFlags.ReadWrite);

            result[ProjectorCommand.EbTopBlanking] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbTopBlanking, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EbBottomBlanking] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbBottomBlanking, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EbLeftBlanking] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbLeftBlanking, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EbRightBlanking] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbRightBlanking, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.BluTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BluTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.BluBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BluBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.BluLeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BluLeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.BluRight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BluRight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.EbRed] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbRed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EbGreen] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EbBlue] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.EbAll] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EbAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.ReadWrite);

            // These blanking entries reuse the labels of the plain EB blanking entries but have
            // their own limits: 390 for top and bottom, 710 for left and right.
            result[ProjectorCommand.MVOptionalEbTopBlanking] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.MVOptionalEbTopBlanking, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalEbBottomBlanking] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.MVOptionalEbBottomBlanking, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalEbLeftBlanking] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.MVOptionalEbLeftBlanking, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalEbRightBlanking] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.MVOptionalEbRightBlanking, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.MVOptionalEbWhiteAdj] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.MVOptionalEbWhiteAdj, typeof(int), "EB Gamma Adjust", -100, 100, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalEbBluAdj] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.MVOptionalEbBluAdj, typeof(int), "EB BLU Gamma Adjust", -100, 100, 0, ParameterFlags.ReadWrite);

            //
            // Noise reduction
            //

            result[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Hidden);
            result[ProjectorCommand.MVOptionalNoiseReduction] = new ParameterInfo(CommandCategory.NoiseReduction, ProjectorCommand.MVOptionalNoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.ReadWrite);

            //
            // Screen
            //

            result[ProjectorCommand.MVOptionalScreenTopBlanking] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.MVOptionalScreenTopBlanking, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalScreenBottomBlanking] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.MVOptionalScreenBottomBlanking, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalScreenLeftBlanking] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.MVOptionalScreenLeftBlanking, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalScreenRightBlanking] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.MVOptionalScreenRightBlanking, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.ReadWrite);

            //
            // System Control
            //

            result[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.ReadWrite);
            result[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.ReadWrite);
            result[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.ReadWrite);
            result[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Hidden);
            result[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.HighAltitude, typeof(Altitude), "High  Altitude", ParameterFlags.ReadWrite);
            result[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.StandbyMode, typeof(StandbyModeMV), "Standby mode", ParameterFlags.ReadWrite);
            result[ProjectorCommand.ImageLatency] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.ImageLatency, typeof(ImageLatency1), "Image latency", ParameterFlags.ReadWrite);
            result[ProjectorCommand.WarpCustomMode2] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.WarpCustomMode2, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.ReadWrite);
            result[ProjectorCommand.PicMuteMode] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.PicMuteMode, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.ReadWrite);
            result[ProjectorCommand.ProjectorColor] = new ParameterInfo(CommandCategory.SystemControl, ProjectorCommand.ProjectorColor, typeof(ProjectorColor), "Projector Color", ParameterFlags.ReadWrite);

            result[ProjectorCommand.MVOptionalWaitForSync] = new ParameterInfo(CommandCategory.MVOptional, ProjectorCommand.MVOptionalWaitForSync, typeof(bool), "ShutterActive", ParameterFlags.ReadWrite);

            //
            // Menu settings
            //

            result[ProjectorCommand.OsdLanguage] = new ParameterInfo(CommandCategory.MenuSettings, ProjectorCommand.OsdLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.Hidden);
            result[ProjectorCommand.MenuLocation] = new ParameterInfo(CommandCategory.MenuSettings, ProjectorCommand.MenuLocation, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Hidden);
            result[ProjectorCommand.Transparency] = new ParameterInfo(CommandCategory.MenuSettings, ProjectorCommand.Transparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Hidden);
            result[ProjectorCommand.CloseMenu] = new ParameterInfo(CommandCategory.MenuSettings, ProjectorCommand.CloseMenu, typeof(OSDTimer), "OSD Timer", ParameterFlags.Hidden);
            result[ProjectorCommand.OsdRotation] = new ParameterInfo(CommandCategory.MenuSettings, ProjectorCommand.OsdRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.Hidden);
            result[ProjectorCommand.ShowMessages] = new ParameterInfo(CommandCategory.MenuSettings, ProjectorCommand.ShowMessages, typeof(bool), "OSD Messages", ParameterFlags.Hidden);

            //
            // Memory / Sets
            //

            result[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.MemoryString, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Hidden);
            // Save Preset is WriteOnly, so a flag query for readable entries will not list it,
            // while Recall Preset beside it is Hidden.
            result[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.MemoryString, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.WriteOnly);

            //
            // Logical address
            //

            result[ProjectorCommand.NetMode] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetMode, typeof(NetworkMode), "Net Mode", ParameterFlags.ReadWrite);
            result[ProjectorCommand.Dhcp] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.Dhcp, typeof(bool), "DHCP", ParameterFlags.ReadWrite);
            result[ProjectorCommand.NetIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetIP, typeof(string), "Net IP", ParameterFlags.Hidden);
            result[ProjectorCommand.NetSubno] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetSubno, typeof(string), "Net Subnet", ParameterFlags.Hidden);
            result[ProjectorCommand.NetGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.Hidden);
            result[ProjectorCommand.NetDns] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDns, typeof(string), "Net DNS", ParameterFlags.Hidden);
            result[ProjectorCommand.AmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.AmxControl, typeof(bool), "AMX Control", ParameterFlags.ReadWrite);
            result[ProjectorCommand.NetMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetMac, typeof(string), "Net MAC", ParameterFlags.Hidden);

            //
            // System status
            //

            result[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.SystemStatus, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.SystemStatus] = new ParameterInfo(CommandCategory.SystemStatus, ProjectorCommand.SystemStatus, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.ReadWrite);
            // These status readings are filed under SignalStatus, not SystemStatus, so a category
            // query for SystemStatus returns only the shutter and power entries.
            result[ProjectorCommand.MachineRevision] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.MachineRevision, typeof(string), "S/W version", ParameterFlags.ReadOnly);
            result[ProjectorCommand.SerialNo] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.SerialNo, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            result[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);

            result[ProjectorCommand.CurrentInput] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.CurrentInput, typeof(string), "Active Source", ParameterFlags.ReadOnly);
            result[ProjectorCommand.Input_Status] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.Input_Status, typeof(string), "Signal", ParameterFlags.ReadOnly);
            result[ProjectorCommand.HorRefresh] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.HorRefresh, typeof(string), "H-Refresh", ParameterFlags.ReadOnly);
            result[ProjectorCommand.VerRefresh] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.VerRefresh, typeof(string), "V-Refresh", ParameterFlags.ReadOnly);
            result[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.ReadOnly);
            result[ProjectorCommand.Life_TimeHQ] = new ParameterInfo(CommandCategory.SignalStatus, ProjectorCommand.Life_TimeHQ, typeof(int), "Total Hours", ParameterFlags.ReadOnly);

            result[ProjectorCommand.MVOptionalAcVoltage] = new ParameterInfo(CommandCategory.OperationStatus, ProjectorCommand.MVOptionalAcVoltage, typeof(string), "AC Voltage", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalAltitude] = new ParameterInfo(CommandCategory.OperationStatus, ProjectorCommand.MVOptionalAltitude, typeof(string), "Altitude", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalPressure] = new ParameterInfo(CommandCategory.OperationStatus, ProjectorCommand.MVOptionalPressure, typeof(string), "Pressure", ParameterFlags.ReadOnly);
            result[ProjectorCommand.Tilt_Deg] = new ParameterInfo(CommandCategory.OperationStatus, ProjectorCommand.Tilt_Deg, typeof(int), "Tilt Degree", ParameterFlags.ReadOnly);
            result[ProjectorCommand.Pt_Deg] = new ParameterInfo(CommandCategory.OperationStatus, ProjectorCommand.Pt_Deg, typeof(int), "Portrait Degree", ParameterFlags.ReadOnly);
            result[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.OperationStatus, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.ReadOnly);
            result[ProjectorCommand.GetAltitude] = new ParameterInfo(CommandCategory.OperationStatus, ProjectorCommand.GetAltitude, typeof(AltitudeInfoMV), "Altitude", ParameterFlags.ReadOnly);
            result[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.OperationStatus, ProjectorCommand.LaserPower, typeof(int), "Laser Power", ParameterFlags.ReadOnly);

            result[ProjectorCommand.MVOptionalPIntTmp] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalPIntTmp, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalRIntTmp] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalRIntTmp, typeof(int), "Radiator In Temp", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalDmdTmp] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalDmdTmp, typeof(int), "DMD Temp", ParameterFlags.ReadOnly);

            result[ProjectorCommand.Lb1Tmp] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.Lb1Tmp, typeof(int), "Laser Bank 1 Temp", ParameterFlags.ReadOnly);
            result[ProjectorCommand.Lb2Tmp] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.Lb2Tmp, typeof(int), "Laser Bank 2 Temp", ParameterFlags.ReadOnly);

            result[ProjectorCommand.MVOptionalWaterPumpSpeed] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalWaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalWaterPumpSpeed2] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalWaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalHotStatus] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalHotStatus, typeof(string), "DMD Temp Hot", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalPWNumber] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalPWNumber, typeof(string), "PW Nbr 1 Temp", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalPW2Number] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalPW2Number, typeof(string), "PW Nbr 2 Temp", ParameterFlags.ReadOnly);

            result[ProjectorCommand.MVOptionalFanSpeeds1] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalFanSpeeds1, typeof(string), "Fan Speed 1-4", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalFanSpeeds2] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalFanSpeeds2, typeof(string), "Fan Speed 5-8", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalFanSpeeds3] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalFanSpeeds3, typeof(string), "Fan Speed 9-12", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalFanSpeeds4] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalFanSpeeds4, typeof(string), "Fan Speed 13-16", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalFanSpeeds5] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalFanSpeeds5, typeof(string), "Fan Speed 17-20", ParameterFlags.ReadOnly);
            result[ProjectorCommand.MVOptionalFanSpeeds6] = new ParameterInfo(CommandCategory.Temperatures, ProjectorCommand.MVOptionalFanSpeeds6, typeof(string), "Fan Speed 21-24", ParameterFlags.ReadOnly);

            result[ProjectorCommand.ErrState] = new ParameterInfo(CommandCategory.ErrorCode, ProjectorCommand.ErrState, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
            result[ProjectorCommand.ErrCode] = new ParameterInfo(CommandCategory.ErrorCode, ProjectorCommand.ErrCode, typeof(string), "Error Code", ParameterFlags.ReadOnly);

            //
            // RC keys
            //

            result[ProjectorCommand.IrEnable] = new ParameterInfo(CommandCategory.RcKeys, ProjectorCommand.IrEnable, typeof(bool), "IR Enable", ParameterFlags.ReadWrite);
            result[ProjectorCommand.IrCode] = new ParameterInfo(CommandCategory.RcKeys, ProjectorCommand.IrCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.ReadWrite);

            //
            // PIP
            //

            result[ProjectorCommand.PIPMode] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PIPMode, typeof(bool), "PIP Mode", 0, 1, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.PIPInput] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PIPInput, typeof(PipInputMV), "PIP Input", ParameterFlags.ReadWrite);
            result[ProjectorCommand.PIPPosition] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PIPPosition, typeof(PipPosition), "PIP Position", ParameterFlags.ReadWrite);

            result[ProjectorCommand.MVOptionalAutoPowerDown] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalAutoPowerDown, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalAutoPowerOn] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalAutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.MVOptionalSchedulePower] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalSchedule1PowerOnDay] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedule1PowerOnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalSchedule1PowerOnTime] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedule1PowerOnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalSchedule1PowerOffDay] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedule1PowerOffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalSchedule1PowerOffTime] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedule1PowerOffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalSchedule2PowerOnDay] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedule2PowerOnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalSchedule2PowerOnTime] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedule2PowerOnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalSchedule2PowerOffDay] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedule2PowerOffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalSchedule2PowerOffTime] = new ParameterInfo(CommandCategory.ScheduledPowerOn, ProjectorCommand.MVOptionalSchedule2PowerOffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.ReadWrite);

            result[ProjectorCommand.MVOptionalDate] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.MVOptionalDate, typeof(string), "Date", ParameterFlags.ReadWrite);
            result[ProjectorCommand.MVOptionalTime] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.MVOptionalTime, typeof(string), "Time", ParameterFlags.ReadWrite);
            // The timezone is a signed whole-hour offset running from -11 to 12.
            result[ProjectorCommand.MVOptionalTimezone] = new ParameterInfo(CommandCategory.DateTime, ProjectorCommand.MVOptionalTimezone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.ReadWrite);

            result[ProjectorCommand.MVOptionalCustMask] = new ParameterInfo(CommandCategory.MVOptionalCustMask, ProjectorCommand.MVOptionalCustMask, typeof(CustomMask), "Custom Mask", ParameterFlags.ReadWrite);

            return result;
        }

        /// <summary>
        /// Lists the commands of one category in dictionary enumeration order; Dictionary does not
        /// guarantee insertion order, so callers should not rely on the table's listing order. An
        /// unused category yields an empty list.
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

        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                // A parameter matches only when it carries every bit of the requested flags, so
                // asking for a combined mask returns the intersection, not the union. Passing zero
                // matches every entry, including None.
                if ((item.Value.Flags & flags) == flags)
                {
                    result.Add(item.Key);
                }
            }

            return result;
        }

        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                ProjectorCommand parameter = item.Key;

                // Same all-bits rule as the flags-only overload: the entry must carry every
                // requested flag before the projector filters are applied.
                if ((item.Value.Flags & flags) == flags)
                {
                    // 3D entries are dropped entirely on projectors without 3D, before the lamp
                    // check, so a 3D entry never reaches the result there regardless of its flags.
                    if (!projector.Is3DProjector && Is3DParameter(parameter))
                        continue;

                    // Lamp-category entries are kept only when they belong to the list for the
                    // projector's lamp count. A lamp count other than 1, 2 or 4 drops every lamp
                    // entry, while entries in other categories are kept unconditionally.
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

        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> result = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> item in Parameters)
            {
                ProjectorCommand parameter = item.Key;

                // Mirrors GetParameters(Projector, ParameterFlags) but returns the ParameterInfo
                // objects; the two filters must stay in step or the command list and the info list
                // will disagree.
                if ((item.Value.Flags & flags) == flags)
                {
                    if (!projector.Is3DProjector && Is3DParameter(parameter))
                        continue;

                    // Lamp entries follow the same lamp-count rule as GetParameters: count 1, 2 or
                    // 4 selects the matching list, any other count keeps none of them.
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
        /// Returns a fresh array on every call; an empty array when no entry carries the category.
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
        /// Covers more commands than the 3D table entries above; those without an entry in this
        /// table never reach the filters, but the list still decides which entries are hidden from
        /// projectors without 3D.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand._3d:
                case ProjectorCommand._3d_Reverse:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SyncOffset3D:
                case ProjectorCommand._3d_Ir_Sync_Invert:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand._3d_Invert_Frame_Packing:
                case ProjectorCommand._3d_Status_Sbs:
                case ProjectorCommand._3d_Status_TopBottom:
                case ProjectorCommand.DlpLink:
                case ProjectorCommand._3d_Status:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// A single-lamp projector shows lamp 1 readings and the model but not LampPower, which
        /// only the dual and quad lists include.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampModel:
                case ProjectorCommand.Lamp1Volt:
                case ProjectorCommand.Lamp1Curr:
                case ProjectorCommand.Lamp1Temp:
                    return true;
            }

            return false;
        }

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
                case ProjectorCommand.Lamp1Temp:
                case ProjectorCommand.Lamp2Temp:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The superset of the dual list: adds lamps 3 and 4 for volt, current and temperature.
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

                case ProjectorCommand.Lamp1Temp:
                case ProjectorCommand.Lamp2Temp:
                case ProjectorCommand.Lamp3Temp:
                case ProjectorCommand.Lamp4Temp:
                    return true;
            }

            return false;
        }
        #endregion
    }
}
