using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    /// <summary>
    /// Static table of every setting this projector model exposes, keyed by command. Each entry
    /// gives the setting's group, value type, label, limits, default and access mode. The lookup
    /// methods filter this table by group, by access mode, by 3D support and by lamp count.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Holds the table once Parameters has built it. It stays null until then.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new table on each call. Entries are set through the indexer, so a key that
        /// appears twice keeps the later entry instead of throwing as Add would. Each lookup lists
        /// its results in the order in which it enumerates the table.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();
            // Placeholder entry. It uses the one-argument constructor, so it carries no group,
            // type or label.
            dictionary[ProjectorCommand.NullNull] = new ParameterInfo(ProjectorCommand.NullNull);
            dictionary[ProjectorCommand.GetChecksum] = new ParameterInfo(CommandCategory.System, ProjectorCommand.GetChecksum, typeof(string), "Discovery", ParameterFlags.Read);
            dictionary[ProjectorCommand.InputSelect] = new ParameterInfo(CommandCategory.Range, ProjectorCommand.InputSelect, typeof(InputHL4K), "Input source", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Range, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.WriteRead);
            // This overload gives limits but no default. Boolean settings use the range 0 to 1.
            dictionary[ProjectorCommand.LampMode] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LampMode, typeof(bool), "Lens lock", 0, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.ColorTableSelect] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.ColorTableSelect, typeof(ColorSpace), "Color Space", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.FilterMode] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.FilterMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Write);
            dictionary[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Write);
            dictionary[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Write);
            // Chromaticity coordinates use the range 0 to 999 and start at 0. The same limits
            // apply to all MCGD and both TCGD groups below.
            dictionary[ProjectorCommand.SetWcsRX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.SetWcsRX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWcsRY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.SetWcsRY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWcsGX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.SetWcsGX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWcsGY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.SetWcsGY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWcsBX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.SetWcsBX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWcsBY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.SetWcsBY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWcsWX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.SetWcsWX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWcsWY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.SetWcsWY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdRX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdRY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdGX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdGY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdBX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdBY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdCX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdCY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdMX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdMY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdYX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdYY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdWX] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdWY] = new ParameterInfo(CommandCategory.TCGDR1, ProjectorCommand.SetCmdWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Write);
            // Second TCGD group. Its labels are the same as the first group's, so only the
            // category tells these entries apart.
            dictionary[ProjectorCommand.SetCmdR2RX] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2RX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2RY] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2RY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2GX] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2GX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2GY] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2GY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2BX] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2BX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2BY] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2BY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2CX] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2CX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2CY] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2CY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2MX] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2MX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2MY] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2MY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2YX] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2YX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2YY] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2YY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2WX] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2WX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCmdR2WY] = new ParameterInfo(CommandCategory.TCGDR2, ProjectorCommand.SetCmdR2WY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.AutoPatternMode] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.AutoPatternMode, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.Write);
            // Hue, saturation, gain and white balance settings in this group use the range 0 to
            // 500 with a default of 250, the middle of the range.
            dictionary[ProjectorCommand.SetColorRhi] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorRhi, typeof(int), "Red Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorGhi] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorGhi, typeof(int), "Green Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorBhi] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorBhi, typeof(int), "Blue Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorChi] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorChi, typeof(int), "Cyan Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorMhi] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorMhi, typeof(int), "Magenta Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorYhi] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorYhi, typeof(int), "Yellow Hue", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorRse] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorRse, typeof(int), "Red Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorGse] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorGse, typeof(int), "Green Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorBse] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorBse, typeof(int), "Blue Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorCse] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorCse, typeof(int), "Cyan Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorMse] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorMse, typeof(int), "Magenta Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetColorYse] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetColorYse, typeof(int), "Yellow Saturation", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetRedGain] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetRedGain, typeof(int), "Red Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetGreenGain] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetGreenGain, typeof(int), "Green Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetBlueGain] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetBlueGain, typeof(int), "Blue Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetCyanGain] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetCyanGain, typeof(int), "Cyan Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetMagentaGain] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetMagentaGain, typeof(int), "Magenta Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetYellowGain] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetYellowGain, typeof(int), "Yellow Gain", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWhiteBalaceR] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetWhiteBalaceR, typeof(int), "White Balance Red", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWhiteBalaceG] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetWhiteBalaceG, typeof(int), "White Balance Green", 0, 500, 250, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetWhiteBalaceB] = new ParameterInfo(CommandCategory.Adjust, ProjectorCommand.SetWhiteBalaceB, typeof(int), "White Balance Blue", 0, 500, 250, ParameterFlags.Write);
            // Cinema gain and lift use the range 0 to 200 with a default of 100, the middle of the
            // range. The picture settings under ImageAdjust use the same limits.
            dictionary[ProjectorCommand.UserCommand55] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.UserCommand55, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserCommand56] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.UserCommand56, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserCommand57] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.UserCommand57, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserCommand52] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.UserCommand52, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserCommand53] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.UserCommand53, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.UserCommand54] = new ParameterInfo(CommandCategory.Cinema, ProjectorCommand.UserCommand54, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetBrightness] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.SetBrightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetContrast] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.SetContrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetGammaMode] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.SetGammaMode, typeof(Gamma3), "Gamma", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetHue] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.SetHue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetSaturation] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.SetSaturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.FreezeMode] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.FreezeMode, typeof(bool), "Freeze", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.DynamicBlackLevel, typeof(bool), "Dynamic black", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light off timer", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.LampOnMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LampOnMode, typeof(LaserMode), "Laser mode", ParameterFlags.WriteRead);
            // Laser power cannot go below 30. It starts at the maximum of 100.
            dictionary[ProjectorCommand.ELampMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ELampMode, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.WriteRead);
            // Read-only entries such as this one carry no limits or default.
            dictionary[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
            dictionary[ProjectorCommand.OverScanMode] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.OverScanMode, typeof(Overscan), "Overscan percentage", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.AspectMode] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.AspectMode, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetDigitalZoom] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.SetDigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Write);
            // Pan and shift are signed and centred on 0. Pan spans -1280 to 1280 and shift spans
            // -720 to 720.
            dictionary[ProjectorCommand.SetDigitalPan] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.SetDigitalPan, typeof(int), "Digital Pan", -1280, 1280, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetDigitalShift] = new ParameterInfo(CommandCategory.DisplayMode, ProjectorCommand.SetDigitalShift, typeof(int), "Digital Shift", -720, 720, 0, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetVgaTracking] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.SetVgaTracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetVgaSyncLevel] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.SetVgaSyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGA, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Write);
            dictionary[ProjectorCommand.HVmode] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.HVmode, typeof(WarpCustomMode2), "Warp custom", 0, 2, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.FreeCornerMode] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.FreeCornerMode, typeof(WarpMode1), "Warp mode", ParameterFlags.WriteRead);
            // The manual keystone ranges (-470 to 470 and -400 to 400) are wider than the
            // automatic ones further down (-60 to 60 and -40 to 40).
            dictionary[ProjectorCommand.SetHKeystone] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetHKeystone, typeof(int), "H-Keystone", -470, 470, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetVKeystone] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetVKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetRotation] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetRotation, typeof(int), "Rotation", -10, 10, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.UserCommand79] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.UserCommand79, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.WriteRead);
            // The pin-barrel range is not symmetric. It runs from -150 to 300.
            dictionary[ProjectorCommand.SetAutoHorizontalPinBarrel] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetAutoHorizontalPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetAutoVerticalPinBarrel] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetAutoVerticalPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetAutoHKeystone] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetAutoHKeystone, typeof(int), "H-Keystone", -60, 60, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetAutoVKeystone] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetAutoVKeystone, typeof(int), "V-keystone", -40, 40, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetAutoRotation] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetAutoRotation, typeof(int), "Rotation", -10, 10, 0, ParameterFlags.WriteRead);
            // Free-corner X offsets span -192 to 192 and Y offsets span -120 to 120. The same
            // limits apply to all four corners.
            dictionary[ProjectorCommand.SetFCUpLx] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetFCUpLx, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetFCUpLy] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetFCUpLy, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetFCUpRx] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetFCUpRx, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetFCUpRy] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetFCUpRy, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetFCDwLx] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetFCDwLx, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetFCDwLy] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetFCDwLy, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetFCDwRx] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetFCDwRx, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetFCDwRy] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetFCDwRy, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetArcTop] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetArcBottom] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetArcLeft] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetArcRight] = new ParameterInfo(CommandCategory.Geometric, ProjectorCommand.SetArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetEBSwitch] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.SetEBSwitch, typeof(bool), "EB Enabled", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetEBPatternMode] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.SetEBPatternMode, typeof(bool), "EB Pattern", ParameterFlags.WriteRead);
            // Blanking on the edges starts at 199 and is limited to the range 100 to 500.
            dictionary[ProjectorCommand.TopBlanking] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.TopBlanking, typeof(int), "Top blanking", 100, 500, 199, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.BottomBlanking] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BottomBlanking, typeof(int), "Bottom blanking", 100, 500, 199, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetLeftBlk] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.SetLeftBlk, typeof(int), "Left blanking", 100, 500, 199, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetRightBlk] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.SetRightBlk, typeof(int), "Right blanking", 100, 500, 199, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetEBWidth] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.SetEBWidth, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetEBHeight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.SetEBHeight, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetEBXPos] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.SetEBXPos, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetEBYPos] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.SetEBYPos, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EBRedLevel] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EBRedLevel, typeof(int), "EB Red", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EBGreenLevel] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EBGreenLevel, typeof(int), "EB Green", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EBBlueLevel] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EBBlueLevel, typeof(int), "EB Blue", 0, 32, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetSharpness] = new ParameterInfo(CommandCategory.Sharpness, ProjectorCommand.SetSharpness, typeof(int), "Sharpness", 0, 10, 10, ParameterFlags.Write);
            dictionary[ProjectorCommand.SetNrMode] = new ParameterInfo(CommandCategory.Sharpness, ProjectorCommand.SetNrMode, typeof(NoiseReduction), "Noise reduction level", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.TopPatch] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.TopPatch, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.BottomPatch] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.BottomPatch, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.WriteRead);
            // Left and right patch go up to 534, while top and bottom stop at 360.
            dictionary[ProjectorCommand.LeftPatch] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.LeftPatch, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.RightPatch] = new ParameterInfo(CommandCategory.Patch, ProjectorCommand.RightPatch, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.LogoMode] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.LogoMode, typeof(bool), "Startup Logo", 0, 1, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.BlankMR] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.BlankMR, typeof(BlankScreen1), "Blank Screen", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.AutoSourceMode] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.AutoSourceMode, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.ScreenMagiSet] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.ScreenMagiSet, typeof(ScreenSetting1), "Screen setting", ParameterFlags.Write);
            dictionary[ProjectorCommand.AltitudeMode] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.AltitudeMode, typeof(Altitude4), "High  Altitude", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.StandbyPower] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.StandbyPower, typeof(StandbyPower), "Standby power", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.StandbyPeriod] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.StandbyPeriod, typeof(StandbyPeriod), "Standby period", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.InstantStartup] = new ParameterInfo(CommandCategory.Function, ProjectorCommand.InstantStartup, typeof(bool), "Instant startup", 0, 1, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.OsdLanguage] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OsdLanguage, typeof(OSDLanguageUFT1), "OSD Language", ParameterFlags.Write);
            dictionary[ProjectorCommand.OsdMenuPosition] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OsdMenuPosition, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Write);
            dictionary[ProjectorCommand.OsdTransparency] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OsdTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Write);
            dictionary[ProjectorCommand.OsdTimer] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OsdTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Write);
            dictionary[ProjectorCommand.OsdMesgStatus] = new ParameterInfo(CommandCategory.Option, ProjectorCommand.OsdMesgStatus, typeof(bool), "OSD Messages", ParameterFlags.Write);
            dictionary[ProjectorCommand.RecallPreset] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Write);
            // Only this entry uses WriteOnly. Recall Preset on the line above uses Write.
            dictionary[ProjectorCommand.SavePreset] = new ParameterInfo(CommandCategory.Memory, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.WriteOnly);
            dictionary[ProjectorCommand.DhcpMode] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.DhcpMode, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.DstHostIpAdr] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.DstHostIpAdr, typeof(string), "Net IP", ParameterFlags.Write);
            dictionary[ProjectorCommand.DstSubnetMask] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.DstSubnetMask, typeof(string), "Net Subnet", ParameterFlags.Write);
            dictionary[ProjectorCommand.DstGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.DstGateway, typeof(string), "Net Gateway", ParameterFlags.Write);
            dictionary[ProjectorCommand.DstDns] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.DstDns, typeof(string), "Net DNS", ParameterFlags.Write);
            dictionary[ProjectorCommand.FileTransfer] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.FileTransfer, typeof(bool), "AMX Control", 0, 1, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.GetHostMacAdrLinux] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.GetHostMacAdrLinux, typeof(string), "Net MAC", ParameterFlags.Write);
            dictionary[ProjectorCommand.ShutterMode] = new ParameterInfo(CommandCategory.Internal, ProjectorCommand.ShutterMode, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.MainSwStatus] = new ParameterInfo(CommandCategory.Internal, ProjectorCommand.MainSwStatus, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SendSoftver] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SendSoftver, typeof(string), "S/W version", ParameterFlags.Read);
            dictionary[ProjectorCommand.Softver1] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Softver1, typeof(string), "S/W version 1", ParameterFlags.Read);
            dictionary[ProjectorCommand.Softver2] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Softver2, typeof(string), "S/W version 2", ParameterFlags.Read);
            dictionary[ProjectorCommand.Softver3] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Softver3, typeof(string), "S/W version 3", ParameterFlags.Read);
            dictionary[ProjectorCommand.ProductSerial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ProductSerial, typeof(string), "Serial number", ParameterFlags.Read);
            dictionary[ProjectorCommand.ProductName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ProductName, typeof(string), "Model name", ParameterFlags.Read);
            dictionary[ProjectorCommand.ActiveInput] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveInput, typeof(string), "Active Source", ParameterFlags.Read);
            dictionary[ProjectorCommand.SyncStatus] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SyncStatus, typeof(string), "Signal", ParameterFlags.Read);
            dictionary[ProjectorCommand.HorizFreqStart] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HorizFreqStart, typeof(string), "H-Refresh", ParameterFlags.Read);
            dictionary[ProjectorCommand.VertFreqStart] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VertFreqStart, typeof(string), "V-Refresh", ParameterFlags.Read);
            dictionary[ProjectorCommand.ClockPerLine] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ClockPerLine, typeof(string), "Pixel Clock", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetLampRuntime] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.GetLampRuntime, typeof(string), "Total Hours", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetWarpKey] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.GetWarpKey, typeof(string), "Warp key", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetAcVoltType] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.GetAcVoltType, typeof(string), "AC Voltage", ParameterFlags.Read);
            dictionary[ProjectorCommand.SensorAltitude] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.SensorAltitude, typeof(string), "Altitude", ParameterFlags.Read);
            dictionary[ProjectorCommand.SensorAirPressure] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.SensorAirPressure, typeof(string), "Pressure", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetTiltDeg] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.GetTiltDeg, typeof(int), "Tilt Degree", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetPortraitDeg] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.GetPortraitDeg, typeof(int), "Portrait Degree", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetTilt] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.GetTilt, typeof(Tilt), "Tilt", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetAltitudePreset] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.GetAltitudePreset, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetPower] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.GetPower, typeof(int), "Laser Power", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetTIn] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.GetTIn, typeof(int), "Power In Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetTOut] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.GetTOut, typeof(int), "Radiator In Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetTLC] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.GetTLC, typeof(int), "DMD Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetBank1Temperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.GetBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetBank2Temperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.GetBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetPumpSpeedPercent] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.GetPumpSpeedPercent, typeof(int), "Water Pump Speed", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetErrorName] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.GetErrorName, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
            dictionary[ProjectorCommand.GetErrorCode] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.GetErrorCode, typeof(string), "Error Code", ParameterFlags.Read);
            dictionary[ProjectorCommand.SetIrMode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.SetIrMode, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetIrLocalCode] = new ParameterInfo(CommandCategory.IR, ProjectorCommand.SetIrLocalCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.EnablePip] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.EnablePip, typeof(bool), "PIP Mode", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.SetPipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.SetPipInput, typeof(PipInputEV1), "PIP Input", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WollOnMode] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WollOnMode, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolOffMode] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolOffMode, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerMode] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerMode, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerOnDay1] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerOnDay1, typeof(string), "Schedule 1 On Day", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerOnTime1] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerOnTime1, typeof(string), "Schedule 1 On Time", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerOffDay1] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerOffDay1, typeof(string), "Schedule 1 Off Day", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerOffTime1] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerOffTime1, typeof(string), "Schedule 1 Off Time", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerOnDay2] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerOnDay2, typeof(string), "Schedule 2 On Day", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerOnTime2] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerOnTime2, typeof(string), "Schedule 2 On Time", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerOffDay2] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerOffDay2, typeof(string), "Schedule 2 Off Day", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.WolTimerOffTime2] = new ParameterInfo(CommandCategory.WOL, ProjectorCommand.WolTimerOffTime2, typeof(string), "Schedule 2 Off Time", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.RealTimerDate] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.RealTimerDate, typeof(string), "Date", ParameterFlags.WriteRead);
            dictionary[ProjectorCommand.RealTimerTime] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.RealTimerTime, typeof(string), "Time", ParameterFlags.WriteRead);
            // Whole-hour timezone offset from -11 to 12, starting at 0.
            dictionary[ProjectorCommand.RealTimezoneHour] = new ParameterInfo(CommandCategory.RTC, ProjectorCommand.RealTimezoneHour, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.WriteRead);
            return dictionary;
        }

        /// <summary>
        /// Returns the commands whose entries are in the given group, with no check for 3D support
        /// or lamp count. The result is empty if no entry matches.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in _parameters)
            {
                if (parameter.Value.Category == category)
                {
                    list.Add(parameter.Key);
                }
            }
            return list;
        }

        /// <summary>
        /// An entry matches when its flags contain every bit set in the requested flags. Other bits
        /// may also be set. Passing no bits at all matches every entry.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in _parameters)
            {
                // The test is a subset check, not equality. An entry with both the Write and Read
                // bits matches a request for Write alone.
                if ((parameter.Value.Flags & flags) == flags)
                {
                    list.Add(parameter.Key);
                }
            }
            return list;
        }

        /// <summary>
        /// Filters the table for a given unit. An entry must carry every requested flag bit. 3D
        /// entries are dropped on units without 3D support. Lamp-group entries are kept only when
        /// they fit the unit's lamp count.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in _parameters)
            {
                ProjectorCommand key = parameter.Key;
                if ((parameter.Value.Flags & flags) != flags)
                {
                    continue;
                }
                // The 3D check runs before the lamp check, so a 3D entry is dropped on a non-3D
                // unit whatever group it is in.
                if (!projector.Is3DProjector && Is3DParameter(key))
                {
                    continue;
                }
                // Lamp-group entries are kept only when LampCount is 1, 2 or 4 and the matching
                // check accepts the command. For any other count, every lamp entry is dropped.
                // Entries outside the lamp group pass straight through.
                if (parameter.Value.Category == CommandCategory.Lamp)
                {
                    if (projector.LampCount == 1 && IsSingleLampParameter(key))
                    {
                        list.Add(parameter.Key);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(key))
                    {
                        list.Add(parameter.Key);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(key))
                    {
                        list.Add(parameter.Key);
                    }
                }
                else
                {
                    list.Add(parameter.Key);
                }
            }
            return list;
        }

        /// <summary>
        /// Same filtering as the GetParameters overload that takes a projector, but it returns the
        /// entries themselves rather than their commands. The two must be kept in step.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in _parameters)
            {
                ProjectorCommand key = parameter.Key;
                if ((parameter.Value.Flags & flags) != flags)
                {
                    continue;
                }
                if (!projector.Is3DProjector && Is3DParameter(key))
                {
                    continue;
                }
                if (parameter.Value.Category == CommandCategory.Lamp)
                {
                    if (projector.LampCount == 1 && IsSingleLampParameter(key))
                    {
                        list.Add(parameter.Value);
                    }
                    else if (projector.LampCount == 2 && IsDualLampParameter(key))
                    {
                        list.Add(parameter.Value);
                    }
                    else if (projector.LampCount == 4 && IsQuadLampParameter(key))
                    {
                        list.Add(parameter.Value);
                    }
                }
                else
                {
                    list.Add(parameter.Value);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the entries in the given group as an array. The other overloads return lists.
        /// The array is empty when no entry is in the group.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameter in _parameters)
            {
                if (parameter.Value.Category == category)
                {
                    list.Add(parameter.Value);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Lists the commands that are shown only on units with 3D support. Any command not listed
        /// here counts as non-3D.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.OsdSPSet:
                case ProjectorCommand.OsdSSSet:
                case ProjectorCommand.OsdVPSet:
                case ProjectorCommand.OsdVSSet:
                case ProjectorCommand.OsdUpset:
                case ProjectorCommand.OsdDnset:
                case ProjectorCommand.D3DOffset:
                case ProjectorCommand.SetSbsOut:
                case ProjectorCommand.D3DCrosstalkAmount:
                case ProjectorCommand.D3DFormatDetect:
                case ProjectorCommand.GetSbsOut:
                case ProjectorCommand.GetSbsMode:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the lamp-group commands kept when LampCount is 1.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.GetLamp1Usage:
                case ProjectorCommand.GetLamp2Usage:
                case ProjectorCommand.GetBurnTime:
                case ProjectorCommand.GetThermalMgmt:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the lamp-group commands kept when LampCount is 2.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.SetLampMode:
                case ProjectorCommand.GetLamp1Usage:
                case ProjectorCommand.GetLamp2Usage:
                case ProjectorCommand.GetLampMode:
                case ProjectorCommand.GetBurnTime:
                case ProjectorCommand.GetBurnMode:
                case ProjectorCommand.GetThermalMgmt:
                case ProjectorCommand.GetAutoLampMode:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lists the lamp-group commands kept when LampCount is 4. This set holds the whole
        /// dual-lamp set plus the lamp 3 and lamp 4 commands.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.SetLampMode:
                case ProjectorCommand.GetLamp1Usage:
                case ProjectorCommand.GetLamp2Usage:
                case ProjectorCommand.GetLampMode:
                case ProjectorCommand.GetLamp3Usage:
                case ProjectorCommand.GetLamp4Usage:
                case ProjectorCommand.GetBurnTime:
                case ProjectorCommand.GetBurnMode:
                case ProjectorCommand.GetLamp3BurnTime:
                case ProjectorCommand.GetLamp4BurnTime:
                case ProjectorCommand.GetThermalMgmt:
                case ProjectorCommand.GetAutoLampMode:
                case ProjectorCommand.GetThermalMgmt3:
                case ProjectorCommand.GetThermalMgmt4:
                    return true;
                default:
                    return false;
            }
        }

        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                if (_parameters == null)
                {
                    // The table is built on the first read of this property and kept in the static
                    // field from then on. Every GetParameters and GetParameterInfo overload reads
                    // _parameters directly, so this property must have been read once before any
                    // of them is called.
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
    }
}
