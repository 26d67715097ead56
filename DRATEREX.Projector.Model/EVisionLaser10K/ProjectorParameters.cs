/*
 * Builds a table that maps each projector command to a ParameterInfo holding its category, value
 * type, display name and access flags, plus an integer triple for many numeric settings, and
 * answers queries over that table. CreateParameterTable fills the table. It runs the first time
 * Parameters or GetParameterInfo(CommandCategory) finds the static _parameters field null, and
 * every later query reads the same stored dictionary. The queries filter the table in three ways:
 * by category, by a required set of flags, or by flags combined with a projector's 3D capability
 * and lamp count. The last of these relies on Is3DParameter and the three lamp-list helpers. This
 * class never changes the table after building it.
 */
#region Using Directives

using System.Collections.Generic;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
    /// <summary>
    /// Provides static information about available parameters on the EVisionLaser10k
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Static Methods

        /// <summary>
        /// Built on first access through Parameters or GetParameterInfo(CommandCategory).
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;
        /// <summary>
        /// Creates the static table holding information about the projector's available parameters
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are stored through the indexer, so a command assigned twice keeps its last
            // ParameterInfo instead of throwing as Dictionary.Add would. Queries group entries by
            // the CommandCategory passed to each constructor, not by the section comments below,
            // and the two do not always agree.
            Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

            // ProjectorCommand.None gets an entry so that looking it up by key succeeds. It uses
            // the command-only constructor, so its category, type and flags are whatever that
            // constructor assigns, not values given here.
            table[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

            // Input
            table[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);
            // Enum-typed settings such as the input source and test pattern use the five-argument
            // constructor. It has no integer triple, unlike the numeric entries further down.
            table[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputEV), "Input source", ParameterFlags.AllDefaults);
            table[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern1), "Test pattern", ParameterFlags.AllDefaults);

            // Input: Lens
            table[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.LensControls, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.AllDefaults);
            // The lens type shares the LensControls category with the lens lock above. A category
            // query for LensControls therefore returns both entries, and nothing from the Input
            // category.
            table[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.LensControls, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.AllDefaults);

            // Picture and Color
            table[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.PictureAndColor, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.AllDefaults);
            // Colour mode and temperature carry only LocalForUser and RemoteForUser rather than
            // AllDefaults. The flag queries require every requested bit to be set, so these
            // entries appear only when the request asks for a subset of those two bits.
            table[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.PictureAndColor, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.PictureAndColor, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // ColorMax is filed under its own ColorMax category, not PictureAndColor, so
            // GetParameters(CommandCategory.PictureAndColor) does not return it.
            table[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Registers eight MCGD coordinates, one X and one Y for each letter of "RGBW". Integer
            // division by two picks the letter and the remainder picks X or Y. For example, nrMcgd
            // 5 gives index 2, 'B', and remainder 1, 'Y', producing "MCGD BY". nrMcgd 0 gives
            // "MCGD RX".
            for (int nrMcgd = 0; nrMcgd <= 7; nrMcgd++)
            {
                // The cast adds the loop index to MCGD_RX's underlying value. The eight commands
                // used are therefore whichever enum members hold the eight consecutive values
                // starting at MCGD_RX.
                ProjectorCommand command = (ProjectorCommand)((int)ProjectorCommand.MCGD_RX + nrMcgd);
                string name = "MCGD " + "RGBW"[nrMcgd/2] + "XY"[nrMcgd%2];
                // Every MCGD entry is an int in the PictureAndColorMcgdValues category with the
                // triple 0, 999, 0, shared by both local and remote users.
                table[command] = new ParameterInfo(CommandCategory.PictureAndColorMcgdValues, command, typeof(int), name, 0, 999, 0, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            }

            // Builds fourteen TCGD coordinates from seven letters times X and Y. For nrTcgd 13 the
            // letter index is 13/2 = 6, 'W', and 13 % 2 = 1 selects 'Y', giving "TCGD WY". These
            // entries go into the PictureAndColorTCGD2PValues category.
            for (int nrTcgd = 0; nrTcgd <= 13; nrTcgd++)
            {
                // The command is TcgdRx plus the index, so this loop covers the fourteen
                // consecutive enum values starting at TcgdRx.
                ProjectorCommand command = (ProjectorCommand)((int)ProjectorCommand.TcgdRx + nrTcgd);
                string name = "TCGD " + "RGBCMYW"[nrTcgd/2] + "XY"[nrTcgd%2];
                table[command] = new ParameterInfo(CommandCategory.PictureAndColorTCGD2PValues, command, typeof(int), name, 0, 999, 0, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            }

            // A second run of fourteen TCGD entries starts at TcgdRx2 and goes into
            // PictureAndColorTcgdValues. It produces exactly the same display names as the first
            // loop, so only the command or the category tells the two sets apart.
            for (int nrTcgd = 0; nrTcgd <= 13; nrTcgd++)
            {
                // The ranges starting at TcgdRx and TcgdRx2 must not overlap. If they did, this
                // loop would overwrite entries of the previous one through the indexer and the
                // first category would lose them.
                ProjectorCommand command = (ProjectorCommand)((int)ProjectorCommand.TcgdRx2 + nrTcgd);
                string name = "TCGD " + "RGBCMYW"[nrTcgd/2] + "XY"[nrTcgd%2];
                // These entries have the same int type, 0 to 999 triple and flags as the first
                // TCGD set. Only the category differs.
                table[command] = new ParameterInfo(CommandCategory.PictureAndColorTcgdValues, command, typeof(int), name, 0, 999, 0, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            }
            // Auto Test Pattern is a bool built with the numeric constructor and the triple 0, 1,
            // 0. Bool entries in this table are created both with and without a triple.
            table[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // The HSG block holds twenty-one int entries in PictureAndColorAdvanced: six hues, six
            // saturations, six gains and three white-balance channels. Each uses 0, 200, 100,
            // where 100 is the midpoint of the 0 to 200 span.
            table[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Saturation covers the same six colours, red, green, blue, cyan, magenta and yellow,
            // as the hue entries above, in the same order.
            table[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // These HSG gain commands are separate from RedGain, GreenGain and BlueGain in the
            // Color Balance block below, even though the display names differ only in
            // capitalisation.
            table[ProjectorCommand.HSGGainRed] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGGainGreen] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGGainBlue] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // White balance has only red, green and blue entries, not the six colours used for
            // hue, saturation and gain.
            table[ProjectorCommand.HSGWhiteBalanceRed] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGWhiteBalanceGreen] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HSGWhiteBalanceBlue] = new ParameterInfo(CommandCategory.PictureAndColorAdvanced, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);

            // Picture and Color: Color Balance
            table[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.PictureAndColorColorBalance, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Gain and lift for the three primaries sit in PictureAndColorColorBalance and use the
            // same 0, 200, 100 triple as the advanced colour settings.
            table[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.PictureAndColorColorBalance, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.PictureAndColorColorBalance, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // The lift entries follow the gains in red, green, blue order with identical range,
            // type and flags.
            table[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.PictureAndColorColorBalance, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.PictureAndColorColorBalance, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.PictureAndColorColorBalance, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);

            // Picture and Color: Picture
            table[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.PictureAndColorPicture, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Contrast, like brightness, hue and saturation in this block, is an int with 0, 200,
            // 100 and local and remote user flags.
            table[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.PictureAndColorPicture, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Gamma is enum-typed with AllDefaults. The Picture category therefore mixes flag
            // sets, so a flag query may return only part of this category.
            table[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.PictureAndColorPicture, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.PictureAndColorPicture, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.PictureAndColorPicture, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Freeze and Dynamic black are bools without a triple that take AllDefaults, unlike
            // the numeric picture settings around them.
            table[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.PictureAndColorPicture, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.AllDefaults);
            // The picture mode uses the PicMode enum and AllDefaults, within the same
            // PictureAndColorPicture category as the numeric controls.
            table[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.PictureAndColorPicture, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.AllDefaults);
            table[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.PictureAndColorPicture, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.AllDefaults);

            // Laser
            table[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.AllDefaults);
            // Laser power is the only triple in this table whose lower number is positive. Its
            // third value, 100, equals its upper number.
            table[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 20, 100, 100, ParameterFlags.AllDefaults);
            // Laser hours is read-only and has no triple. The separate read-only LaserPowerInfo
            // sensor entry is also distinct from the writable laser power above.
            table[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
            // Constant brightness is a bool with AllDefaults and belongs to the Laser category
            // alongside the mode and power entries.
            table[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.AllDefaults);

            //Image:Sizing/Framing
            table[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.ImageSizingFraming, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // The bounds entries span -1000 to 1000. Their third values, 320 for pan and 200 here,
            // equal the upper limits given to DigitalPan and DigitalScan below.
            table[ProjectorCommand.DigitalScanBounds] = new ParameterInfo(CommandCategory.ImageSizingFraming, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Overscan is enum-typed and carries AllDefaults, unlike the bounds and digital
            // offsets, which are restricted to the local and remote user flags.
            table[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.ImageSizingFraming, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.AllDefaults);
            // The aspect ratio is also enum-typed with AllDefaults in the ImageSizingFraming
            // category.
            table[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.ImageSizingFraming, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.AllDefaults);
            // Digital zoom runs from 0 to 100 and starts its triple at 0, the lower end, rather
            // than at a midpoint.
            table[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.ImageSizingFraming, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Digital pan is symmetric around zero at plus or minus 320, matching the third value
            // of the pan bounds entry.
            table[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.ImageSizingFraming, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Digital shift, stored under the DigitalScan command, is symmetric at plus or minus
            // 200 with third value 0.
            table[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.ImageSizingFraming, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);

            //Image:Sync
            table[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.ImageSync, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.AllDefaults);
            // Tracking and sync level use AllDefaults, while VGA phase in the same ImageSync
            // category is limited to local and remote user flags.
            table[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.ImageSync, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.AllDefaults);
            // VGA phase shares the 0, 200, 100 triple used by the other sync entries.
            table[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.ImageSync, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);

            //Image:Position
            table[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.ImagePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.AllWriteAccess);
            // The vertical and horizontal position entries are the only ones in this table that
            // use AllWriteAccess.
            table[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.ImagePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.AllWriteAccess);

            // Image Processing
            table[ProjectorCommand.WarpCustomMode] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.AllDefaults);
            // The warp mode and warp custom setting are enum-typed, with different enum types, and
            // share the ImageProcess category with the geometry corrections below.
            table[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.ActiveWarp, typeof(WarpMode1), "Warp mode", ParameterFlags.AllDefaults);
            // Keystone ranges are not equal: horizontal spans plus or minus 600 and vertical plus
            // or minus 400. Both have third value 0.
            table[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.AllDefaults);
            // Rotation spans plus or minus 100 with third value 0.
            table[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.AllDefaults);
            // Pin-barrel correction runs from -150 to 300, so its range is not centred on its
            // third value of 0.
            table[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.AllDefaults);
            // The eight corner offsets use plus or minus 192 for every X and plus or minus 120 for
            // every Y, whichever corner they belong to.
            table[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.AllDefaults);
            // The four arc corrections all span plus or minus 150 with third value 0.
            table[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.ImageProcess, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.AllDefaults);

            // 3D Reformatter
            table[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Threed, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Every entry in this Threed block is a command for which Is3DParameter returns true.
            // The projector-aware queries therefore drop all six when the projector's
            // Is3DProjector is false.
            table[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Threed, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Threed, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // The 3D sync offset is the only int in this block. It uses the 0, 200, 100 triple.
            table[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Threed, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.AllDefaults);
            // The sync reference and the DLP link entry below carry only local and remote user
            // flags, while the dark time and sync offset take AllDefaults.
            table[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.Threed, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.Threed, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);

            //Blanking
            table[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.AllDefaults);
            // The edge-blend enable flag and the alignment pattern flag are bools without a triple
            // in the Blanking category.
            table[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.AllDefaults);
            // The four edge-blend widths span 0 to 500 with third value 0.
            table[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.AllDefaults);
            // The BLU edge entries are limited to 0 to 32.
            table[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.AllDefaults);
            // The edge-blend colour channels span 0 to 255, one byte each, with third value 0.
            table[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.AllDefaults);

            //ImageQuality
            table[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // The five noise-reduction settings share the NoiseReduction enum type and
            // AllDefaults. Only their commands and display names differ.
            table[ProjectorCommand.TemporalNoiseReduction] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.TemporalNoiseReduction, typeof(NoiseReduction), "Temporal", ParameterFlags.AllDefaults);
            table[ProjectorCommand.BlockNoiseReduction] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.BlockNoiseReduction, typeof(NoiseReduction), "Block", ParameterFlags.AllDefaults);
            table[ProjectorCommand.MosquitoNoiseReduction] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.MosquitoNoiseReduction, typeof(NoiseReduction), "Mosquito", ParameterFlags.AllDefaults);
            table[ProjectorCommand.HorizontalNoiseReduction] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.HorizontalNoiseReduction, typeof(NoiseReduction), "Horizontal", ParameterFlags.AllDefaults);
            table[ProjectorCommand.VerticalNoiseReduction] = new ParameterInfo(CommandCategory.ImageQuality, ProjectorCommand.VerticalNoiseReduction, typeof(NoiseReduction), "Vertical", ParameterFlags.AllDefaults);

            //OSD:Blanking
            table[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.OsdBlanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.AllDefaults);
            // OSD blanking lives in OsdBlanking, separate from the Blanking category above, so the
            // two sets of top, bottom, left and right blanking never appear in the same category
            // query.
            table[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.OsdBlanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.AllDefaults);
            // Left and right OSD blanking allow up to 534, while top and bottom stop at 360.
            table[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.OsdBlanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.AllDefaults);
            table[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.OsdBlanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.AllDefaults);

            //OSD: Setup
            table[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.AllDefaults);
            // The OsdSetup entries below are all enum or bool settings without a triple.
            table[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.AllDefaults);
            table[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.BlankScreen, typeof(BlankScreen1), "Blank Screen", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", ParameterFlags.AllDefaults);
            // Both triggers use the same Trigger enum type and differ only in command and display
            // name.
            table[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Trigger2] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.AllDefaults);
            table[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.AllDefaults);
            // Cooling condition and screen setting are limited to local and remote user flags,
            // unlike the other setup entries, which take AllDefaults.
            table[ProjectorCommand.CoolingCondition] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.CoolingCondition, typeof(CoolingCondition), "Cooling condition", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.OsdSetup, ProjectorCommand.HighAltitude, typeof(Altitude), "High  Altitude", ParameterFlags.AllDefaults);

            //OSD: Menu
            table[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OsdMenu, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Every OSD menu entry uses only local and remote user flags, none of them
            // AllDefaults.
            table[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OsdMenu, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OsdMenu, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OsdMenu, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OsdMenu, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);

            //Setup: Memory Preset
            table[ProjectorCommand.RecallMemory] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.RecallMemory, typeof(MemoryPreset), "Recall Preset", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // Saving a preset is the only entry that carries RemoteOnlyForEngineer. It shares the
            // MemoryPreset type with the recall entry, which uses plain user flags.
            table[ProjectorCommand.SaveMemoryPreset] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.SaveMemoryPreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.LocalForUser | ParameterFlags.RemoteOnlyForEngineer);

            //Network
            table[ProjectorCommand.NetworkMode] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.NetworkMode, typeof(NetworkMode), "Net Mode", ParameterFlags.AllDefaults);
            // DHCP is a bool with the triple 0, 1, 0, built with the numeric constructor, unlike
            // the Net Power bool further down.
            table[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", 0, 1, 0, ParameterFlags.AllDefaults);
            // IP, subnet, gateway and DNS are stored as plain strings. The table attaches no
            // format or range to them.
            table[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            table[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);
            // AMX control is the only bool in this table whose third value is 1 instead of 0.
            table[ProjectorCommand.LanAmxControl] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", 0, 1, 1, ParameterFlags.AllDefaults);
            table[ProjectorCommand.LanPower] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.LanPower, typeof(bool), "Net Power", ParameterFlags.AllDefaults);
            // The MAC address is a string with local and remote user flags rather than Read,
            // unlike the status strings below.
            table[ProjectorCommand.MacAddress] = new ParameterInfo(CommandCategory.NetIpSettings, ProjectorCommand.MacAddress, typeof(string), "Net MAC", ParameterFlags.LocalForUser | ParameterFlags.RemoteForUser);

            //Power

            table[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.AllDefaults);
            // Power status and the shutter state above are bools with AllDefaults in the Power
            // category, not read-only status entries.
            table[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.AllDefaults);

            //Status
            table[ProjectorCommand.SoftVersion] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftVersion, typeof(string), "S/W version", ParameterFlags.Read);
            // The status entries, such as serial number, model and signal timings, are read-only
            // strings without a triple.
            table[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Read);
            table[ProjectorCommand.ProjectorModel] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ProjectorModel, typeof(string), "Model name", ParameterFlags.Read);
            table[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Read);
            table[ProjectorCommand.SignalInfo] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.SignalInfo, typeof(string), "Signal", ParameterFlags.Read);
            table[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.Read);
            table[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Read);
            table[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Read);
            // Total hours is kept as a string, while the laser hours entry is typed int.
            table[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.Read);

            //Sensors
            table[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read);
            // The "Altitude" display name appears twice, here and for AltitudeInfo below. Display
            // names are not unique, and lookups must use the command key.
            table[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.Read);
            table[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.Read);
            // The sensor block mixes string, int and enum types. Every entry carries Read only.
            table[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Read);
            table[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Read);
            table[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Read);
            table[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
            // This read-only laser power reading is separate from the writable LaserPower setting
            // in the Laser category.
            table[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power", ParameterFlags.Read);

            //Sensors: Temperature
            table[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Read);
            // The temperature readings are read-only ints in SensorTemperature.
            table[ProjectorCommand.RadiatorInTemperature] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.Read);
            table[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.DmdTemperature, typeof(int), "DMD Temp", ParameterFlags.Read);
            table[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
            table[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
            // The water pump speed is filed under SensorTemperature together with the
            // temperatures.
            table[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read);

            //Status: Fan Speeds
            table[ProjectorCommand.FanSpeed1_3] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.FanSpeed1_3, typeof(int), "Fan Speed 1-3", ParameterFlags.Read);
            // The six fan-speed readings also use SensorTemperature, so a category query for
            // temperatures returns them as well.
            table[ProjectorCommand.FanSpeed4_6] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.FanSpeed4_6, typeof(int), "Fan Speed 4-6", ParameterFlags.Read);
            table[ProjectorCommand.FanSpeed7_9] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.FanSpeed7_9, typeof(int), "Fan Speed 7-9", ParameterFlags.Read);
            table[ProjectorCommand.FanSpeed10_12] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.FanSpeed10_12, typeof(int), "Fan Speed 10-12", ParameterFlags.Read);
            table[ProjectorCommand.FanSpeed13_15] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.FanSpeed13_15, typeof(int), "Fan Speed 13-15", ParameterFlags.Read);
            table[ProjectorCommand.FanSpeed16_18] = new ParameterInfo(CommandCategory.SensorTemperature, ProjectorCommand.FanSpeed16_18, typeof(int), "Fan Speed 16-18", ParameterFlags.Read);

            //Status: Error
            table[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
            // The error status is enum-typed and the error code is a string. Both are read-only in
            // the Error category.
            table[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read);

            //IR
            table[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Ir, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.AllDefaults);
            // The IR code accepts 0 to 99 with third value 0. IR enable beside it is a bool
            // without a triple.
            table[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.Ir, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.AllDefaults);

            //PIP PBP
            table[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PipPbp, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.AllDefaults);
            // PIP input and position use their own enum types. PIP mode is a bool, and all three
            // take AllDefaults.
            table[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PipPbp, ProjectorCommand.PipInput, typeof(PipInputEV), "PIP Input", ParameterFlags.AllDefaults);
            table[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PipPbp, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.AllDefaults);

            //Power Schedule
            table[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", ParameterFlags.AllDefaults);
            // The automatic power on and off switches and the schedule switch are bools with
            // AllDefaults.
            table[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", ParameterFlags.AllDefaults);
            table[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", ParameterFlags.AllDefaults);
            // Each of the two schedules has four string entries, on day, on time, off day and off
            // time, eight in all. The table constrains none of their formats.
            table[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.AllDefaults);
            table[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.PowerSchedule, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.AllDefaults);

            //Real Time Clock
            table[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.RealTimeClock, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.AllDefaults);
            // Date and time are strings with AllDefaults. Only the time zone below is numeric.
            table[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.RealTimeClock, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.AllDefaults);
            // The time zone triple -11, 12, 0 admits 24 whole-hour values, from -11 through 12,
            // with third value 0.
            table[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.RealTimeClock, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.AllDefaults);

            // Each call returns a newly built dictionary. Only the two lazy initialisers call
            // this, and they store the result in _parameters.
            return table;
        }

        /// <summary>
        /// Returns parameters of a given category
        /// </summary>
        /// <param name="category">The category to find parameters for</param>
        /// <returns>A list of all parameters matching the given category</returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is built on each call, so callers may change it without affecting the
            // table.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // Going through Parameters builds the table on first use. The order follows Dictionary
            // enumeration, which the Dictionary type does not promise to match insertion order.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
                if (pair.Value.Category == category)
                    parameters.Add(pair.Key);

            // When no entry has the category, the result is an empty list, never null.
            return parameters;
        }

        /// <summary>
        /// Returns parameters matching the specified flags
        /// </summary>
        /// <param name="flags">Set of flags to match parameters against</param>
        /// <returns>A list of all parameters matching the specified flags</returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // A fresh list is returned each time, empty when nothing matches.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // An entry matches only if it has every requested bit. Asking for LocalForUser returns
            // ColorMode, whose flags are LocalForUser and RemoteForUser, and so does asking for
            // both bits. A flags value of zero matches every entry, because any value ANDed with
            // zero is zero.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
                if ((pair.Value.Flags & flags) == flags)
                    parameters.Add(pair.Key);

            return parameters;
        }

        /// <summary>
        /// Returns parameters valid for the given projector and matching the flags specified
        /// </summary>
        /// <param name="projector">Projector to obtain parameters for</param>
        /// <param name="flags">Set of flags to match parameters against</param>
        /// <returns>A list of all parameters that are valid for the given projector and match the specified flags</returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Applies the same all-bits flag test as GetParameters(ParameterFlags), then removes
            // entries the given projector cannot use.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand me = pair.Key;
                // The projector is read only after an entry passes the flag test. A null projector
                // throws a NullReferenceException as soon as any entry matches.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // On a projector without 3D support, every command that Is3DParameter lists is
                    // skipped, which removes all six Threed entries of this table.
                    if (!projector.Is3DProjector && Is3DParameter(me))
                        continue;
                    // Lamp-category entries are kept only when the lamp count is 1, 2 or 4 and the
                    // command is in the matching list. Any other lamp count keeps no lamp entries.
                    // None of the keys added in CreateParameterTable is among those lamp commands.
                    if (pair.Value.Category == CommandCategory.Lamp)
                    {
                        // The lamp count is compared against 1, 2 and 4 in turn, and each count is
                        // checked against its own command list.
                        if (projector.LampCount == 1 && IsSingleLampParameter(me))
                            parameters.Add(pair.Key);
                        else if (projector.LampCount == 2 && IsDualLampParameter(me))
                            parameters.Add(pair.Key);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(me))
                            parameters.Add(pair.Key);
                    }
                    else
                        parameters.Add(pair.Key);
                }
            }
            // Returns the filtered command keys in dictionary enumeration order, empty when
            // nothing passes.
            return parameters;
        }

        /// <summary>
        /// Returns information about parameters valid for the current projector and matching the flags specified
        /// </summary>
        /// <param name="projector">Projector to obtain parameters for</param>
        /// <param name="flags">Set of flags to match parameters against</param>
        /// <returns>A list of all parameters that are valid for the given projector and match the specified flags</returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Returns the stored ParameterInfo values rather than keys, using exactly the filter
            // of GetParameters(Projector, ParameterFlags). For the same arguments and an unchanged
            // table, the two lists line up entry for entry.
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand me = pair.Key;
                // A zero flags value passes every entry here too, leaving only the 3D and lamp
                // checks to remove anything.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // Commands from Is3DParameter are skipped for projectors without 3D support,
                    // before the lamp test is reached.
                    if (!projector.Is3DProjector && Is3DParameter(me))
                        continue;
                    // Lamp-category values follow the same count-based selection as in the
                    // command-key version.
                    if (pair.Value.Category == CommandCategory.Lamp)
                    {
                        if (projector.LampCount == 1 && IsSingleLampParameter(me))
                            parameters.Add(pair.Value);
                        else if (projector.LampCount == 2 && IsDualLampParameter(me))
                            parameters.Add(pair.Value);
                        else if (projector.LampCount == 4 && IsQuadLampParameter(me))
                            parameters.Add(pair.Value);
                    }
                    else
                        parameters.Add(pair.Value);
                }
            }

            // The result is empty, not null, when no entry passes.
            return parameters;
        }

        /// <summary>
        /// Returns information about parameters of a given category
        /// </summary>
        /// <param name="category">The category to find parameters for</param>
        /// <returns>An array containing information about the found parameters</returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Reads the field directly with its own null check instead of going through
            // Parameters. Either path leaves the same table stored in _parameters.
            if (_parameters == null)
                _parameters = CreateParameterTable();

            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in _parameters)
                if (pair.Value.Category == category)
                    parameters.Add(pair.Value);

            // Each call copies the matches into a new array, which is empty for a category with no
            // entries.
            return parameters.ToArray();
        }

        /// <summary>
        /// Returns whether a given parameter is a 3D parameter
        /// </summary>
        /// <param name="parameter">Parameter to check</param>
        /// <returns>True if the parameter is 3d, false otherwise</returns>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Ten commands count as 3D. Mode_3D, SynchPolarity3D, FrameMultiplier3D and Enable3D
            // have no entry in this table, so for this projector only the other six affect the
            // query results.
            switch (parameter)
            {
                case ProjectorCommand.Format3D:
                case ProjectorCommand.Mode_3D:
                case ProjectorCommand.DarkTime3D:
                case ProjectorCommand.SynchOffset3D:
                case ProjectorCommand.SyncRef3D:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DLPlink3D:
                case ProjectorCommand.Enable3D:
                    return true;
            }

            // Any command not listed, including ProjectorCommand.None, is treated as not 3D.
            return false;
        }

        /// <summary>
        /// Returns whether a given parameter is a single lamp
        /// </summary>
        /// <param name="parameter">Parameter to check</param>
        /// <returns>True if the parameter is single lamp parameter, false otherwise</returns>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Four commands, the general lamp mode and the first lamp's mode, status and hours,
            // make up the single-lamp set.
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Mode:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp1Hours:
                    return true;
            }
            // Any other command, including lamp 2 to 4 entries, is not a single-lamp parameter.
            return false;
        }

        /// <summary>
        /// Returns whether a given parameter is a dual lamp parameter
        /// </summary>
        /// <param name="parameter">Parameter to check</param>
        /// <returns>True if the parameter is a dual lamp parameter, false otherwise</returns>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // The dual-lamp set holds eight commands. It contains all four single-lamp commands
            // and adds LampSelect and the second lamp's mode, status and hours.
            switch (parameter)
            {
                case ProjectorCommand.LampSelect:
                case ProjectorCommand.Lamp1Mode:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.LampMode:
                    return true;
            }
            
            // Commands for lamps 3 and 4 fall through to false here.
            return false;
        }

        /// <summary>
        /// Returns whether a given parameter is a quad lamp parameter
        /// </summary>
        /// <param name="parameter">Parameter to check</param>
        /// <returns>True if the parameter is a quad lamp parameter, false otherwise</returns>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // The quad-lamp set holds fourteen commands: LampSelect, LampMode, and mode, status
            // and hours for lamps 1 to 4. It contains every command in the dual-lamp set.
            switch (parameter)
            {
                case ProjectorCommand.LampSelect:
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp1Mode:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp3Mode:
                case ProjectorCommand.Lamp4Mode:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                    return true;
            }
            
            // Commands outside the lamp lists return false, so non-lamp commands never pass this
            // check.
            return false;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Parameter information for the EVisionLaser10KProjector
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Builds the table on first access and afterwards returns the same stored dictionary.
            // Adding or removing entries through this property changes what every later query in
            // this class sees.
            get {
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                // Returns the stored dictionary itself, not a copy.
                return _parameters;
            }
        }

        #endregion
    }
}
