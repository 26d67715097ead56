/*
 * Holds a fixed catalogue of the projector commands this model understands. Each ProjectorCommand
 * is paired with a ParameterInfo that records its category, value type, display text and access
 * flags, and many entries also carry two or three integers. The catalogue is built once, on the
 * first read of Parameters, by CreateParameterTable, and is then kept in a static field shared by
 * every caller. The three query methods all walk that same dictionary: one filters keys by
 * category, one filters keys by flag bits, and one filters values by category and returns them as
 * an array. None of the queries change the table; each builds a new collection for its result.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision18000WU
{
  /// <summary>
  /// Acts only as a static container. It has no instance state, so every member is reached through
  /// the type name and all callers share one table. An instance can still be made through the
  /// implicit constructor, but it gives access to nothing beyond the static members. Being sealed,
  /// it cannot be subclassed to add or alter entries; changes to the command set are made in
  /// CreateParameterTable itself.
  /// </summary>
  public sealed class ProjectorParameters
  {
    /// <summary>
    /// Backing store for the lazily built table. It stays null until the first read of Parameters,
    /// and nothing in this class resets it, so the first dictionary built serves for the rest of
    /// the process. If CreateParameterTable throws, the assignment never happens and the field
    /// stays null, so the next read attempts the whole build again and meets the same exception if
    /// its cause is still in the table.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
    /// <summary>
    /// Returns the shared command table, building it on first use. The getter hands back the stored
    /// dictionary itself, so adding, removing or replacing an entry through this property changes
    /// what every later read sees, including GetParameters and GetParameterInfo. Callers that only
    /// need a subset of commands can use the query methods below, which return new collections
    /// instead of the live table.
    /// </summary>
    public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
      // The null test is the only thing deciding whether to build. Once a build has succeeded,
      // later reads find the field set and go straight to the return, so CreateParameterTable runs
      // only when no table has been stored yet.
      get {
        // Building inside the getter, not in a static field initializer, means any exception
        // raised while filling the table, such as a repeated key, appears at the first read of
        // Parameters rather than when the type is first touched. This holds whether that first
        // read comes from a caller or from one of the query methods.
        if (_parameters == null)
          _parameters = CreateParameterTable();
        // Every successful read returns the same stored instance, so two results of Parameters are
        // equal by reference and share every edit made through either one.
        return _parameters;
      }
    }

    /// <summary>
    /// Produces the whole table in a single expression. Each entry's key is repeated as the command
    /// argument of its ParameterInfo, so a new entry must name the same command in both places, or
    /// a lookup by one command returns info describing another. Blank lines group entries for
    /// reading only; the queries filter on the category passed to ParameterInfo. That category does
    /// not always match the group's look. BlankingTop through BlankingRight use Keystone, the
    /// EdgeBlend entries use Blanking, ActiveSource, Signal and the refresh rates use Version, and
    /// ShutterActive uses Shutter while Shutter uses Status.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
    {
      // The collection initializer calls Add for each pair, so a command listed twice throws
      // ArgumentException while the dictionary is filled, and every read of Parameters would throw
      // until the duplicate is removed. Entries use several constructor shapes: the bare command,
      // as for Invalid; category, command, type, text and flags; or those plus two integers before
      // the flags, such as LensLock's 0, 1, or three, such as Brightness's 0, 200, 100.
      // ParameterInfo decides what those integers mean. Labels are not unique, since EdgeBlendTop
      // and EdgeBlendTopStart both read Top blanking, and the TCGD1 and TCGD2 entries share
      // labels.
      return new Dictionary<ProjectorCommand, ParameterInfo>() {
        { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid )},
        { ProjectorCommand.Discovery, new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.Read )},
        { ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputMV), "Input source", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read)},
        { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern2), "Test pattern", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read)},

        { ProjectorCommand.LensLock, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read)},
        { ProjectorCommand.LensType, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeMV), "Lens Type", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read)},

        { ProjectorCommand.ColorSpace, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ColorMode, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ColorTemperature, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemperature, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ColorMax, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.McgdRedX, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedX, typeof(int), "MCGD RX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.McgdRedY, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdRedY, typeof(int), "MCGD RY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.McgdGreenX, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenX, typeof(int), "MCGD GX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.McgdGreenY, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdGreenY, typeof(int), "MCGD GY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.McgdBlueX, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueX, typeof(int), "MCGD BX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.McgdBlueY, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdBlueY, typeof(int), "MCGD BY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.McgdWhiteX, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteX, typeof(int), "MCGD WX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.McgdWhiteY, new ParameterInfo(CommandCategory.ColorMaxMCGD, ProjectorCommand.McgdWhiteY, typeof(int), "MCGD WY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.TCGD1RedX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedX, typeof(int), "TCGD RX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1RedY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1RedY, typeof(int), "TCGD RY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1GreenX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenX, typeof(int), "TCGD GX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1GreenY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1GreenY, typeof(int), "TCGD GY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1BlueX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueX, typeof(int), "TCGD BX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1BlueY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1BlueY, typeof(int), "TCGD BY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1CyanX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanX, typeof(int), "TCGD CX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1CyanY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1CyanY, typeof(int), "TCGD CY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1MagentaX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaX, typeof(int), "TCGD MX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1MagentaY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1MagentaY, typeof(int), "TCGD MY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1YellowX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowX, typeof(int), "TCGD YX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1YellowY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1YellowY, typeof(int), "TCGD YY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1WhiteX, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteX, typeof(int), "TCGD WX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD1WhiteY, new ParameterInfo(CommandCategory.ColorMaxTCGD1, ProjectorCommand.TCGD1WhiteY, typeof(int), "TCGD WY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.TCGD2RedX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedX, typeof(int), "TCGD RX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2RedY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2RedY, typeof(int), "TCGD RY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2GreenX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenX, typeof(int), "TCGD GX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2GreenY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2GreenY, typeof(int), "TCGD GY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2BlueX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueX, typeof(int), "TCGD BX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2BlueY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2BlueY, typeof(int), "TCGD BY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2CyanX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanX, typeof(int), "TCGD CX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2CyanY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2CyanY, typeof(int), "TCGD CY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2MagentaX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaX, typeof(int), "TCGD MX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2MagentaY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2MagentaY, typeof(int), "TCGD MY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2YellowX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowX, typeof(int), "TCGD YX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2YellowY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2YellowY, typeof(int), "TCGD YY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2WhiteX, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteX, typeof(int), "TCGD WX", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TCGD2WhiteY, new ParameterInfo(CommandCategory.ColorMaxTCGD2, ProjectorCommand.TCGD2WhiteY, typeof(int), "TCGD WY", 0, 999,  0, ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.AutoTestPattern, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGHueRed, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGHueGreen, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGHueBlue, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGHueCyan, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGHueMagenta, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGHueYellow, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGSaturationRed, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGSaturationGreen, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGSaturationBlue, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGSaturationCyan, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGSaturationMagenta, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGSaturationYellow, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGGainRed, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGGainGreen, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGGainBlue, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGGainCyan, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGGainMagenta, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGGainYellow, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGWhiteBalanceRed, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGWhiteBalanceGreen, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HSGWhiteBalanceBlue, new ParameterInfo(CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.ColorLiftsAndGains, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.PictureMode, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.DynamicBlack, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LightOffTimer, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.LaserMode, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LaserPower, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LaserHours, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read) },
        { ProjectorCommand.ConstantBrightness, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.DigitalZoom, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.DigitalZoomPan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.DigitalZoomScan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalZoomScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.DigitalPanBounds, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.DigitalScanBounds, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.EdidModeHdmi, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi, typeof(EdidMode), "Edid Mode HDMI", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdidModeHdmi2, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdmi2, typeof(EdidMode), "Edid Mode HDMI2", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdidModeDp, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeDp, typeof(EdidMode), "Edid Mode DRATEREX", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdidModeHdbt, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.EdidModeHdbt, typeof(EdidMode), "Edid Mode HDBT", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.VGATracking, new ParameterInfo(CommandCategory.Signal, ProjectorCommand.VGATracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.VGASyncLevel, new ParameterInfo(CommandCategory.Signal, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.Signal, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.ActiveWarp, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HorzKeystone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HorzKeystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.VertKeystone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VertKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HorzPinBarrel, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HorzPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.VertPinBarrel, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VertPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.ArcTop, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ArcBottom, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ArcLeft, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ArcRight, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.WarpFilter, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpFilter, typeof(WarpFilter), "Warp Filter", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.WarpHFilter, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpHFilter, typeof(int), "Warp Horiz Filter", 1, 10, 1, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },     
        { ProjectorCommand.WarpVFilter, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpVFilter, typeof(int), "Warp Vert Filter", 1, 10, 1, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.SyncRef3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.DLPlink3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", 0, 1, 0, ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.EdgeBlendStatus, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendAlignPattern, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBLULeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBLURight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBLURed, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBLUGreen, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBLUBlue, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBLUAll, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.EdgeBlendTopStart, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendTopStart, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendBottomStart, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendBottomStart, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendLeftStart, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendLeftStart, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.EdgeBlendRightStart, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.EdgeBlendRightStart, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.NoiseReduction, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.StartupLogo, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.BlankScreen, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Trigger1, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Trigger2, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.Trigger2, typeof(Trigger), "Trigger 2", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.AutoSource, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ScreenSetting, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.HighAltitude, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.HighAltitude, typeof(Altitude), "High Altitude", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.StandbyMode, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.StandbyMode, typeof(StandbyModeMV), "Standby mode", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.WarpCustomMode, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.WarpCustomMode, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.PicMuteConfig, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.NoSignalLightOff, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff), "No Signal light off", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ShutterActive, new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.ShutterActive, typeof(bool), "ShutterActive", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.OSDLanguage, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.OSDMenuPos, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.OSDTransparency, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.OSDTimer, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.OSDRotation, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.OSDMessageBox, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.RecallPreset, new ParameterInfo(CommandCategory.Preset, ProjectorCommand.RecallPreset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.SavePreset, new ParameterInfo(CommandCategory.Preset, ProjectorCommand.SavePreset, typeof(MemoryPreset), "Save Preset", ParameterFlags.Write) },

        { ProjectorCommand.LanMode, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMode, typeof(NetworkMode), "Net Mode", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "DHCP", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LanGateway, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LanDNS, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LanAmxControl, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.LanMac, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.SoftVersion, new ParameterInfo(CommandCategory.Version, ProjectorCommand.SoftVersion, typeof(string), "S/W version", ParameterFlags.Read) },
        { ProjectorCommand.SerialNumber, new ParameterInfo(CommandCategory.Version, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Read) },
        { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Version, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },

        { ProjectorCommand.ActiveSource, new ParameterInfo(CommandCategory.Version, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Read) },
        { ProjectorCommand.Signal, new ParameterInfo(CommandCategory.Version, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.Read) },   
        { ProjectorCommand.HRefreshRate, new ParameterInfo(CommandCategory.Version, ProjectorCommand.HRefreshRate, typeof(string), "H-Refresh", ParameterFlags.Read) },
        { ProjectorCommand.VRefreshRate, new ParameterInfo(CommandCategory.Version, ProjectorCommand.VRefreshRate, typeof(string), "V-Refresh", ParameterFlags.Read) },
        { ProjectorCommand.PixelClock, new ParameterInfo(CommandCategory.Version, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Read) },
        { ProjectorCommand.TotalHours, new ParameterInfo(CommandCategory.Version, ProjectorCommand.TotalHours, typeof(string), "Total Hours", ParameterFlags.Read) },
   
        { ProjectorCommand.ACVoltage, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read) },
        { ProjectorCommand.AtmosphereAltitude, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmosphereAltitude, typeof(string), "Atmosphere Altitude", ParameterFlags.Read) },
        { ProjectorCommand.AtmospherePressure, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmospherePressure, typeof(string), "Atmosphere Pressure", ParameterFlags.Read) },
        { ProjectorCommand.TiltDegree, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Read) },
        { ProjectorCommand.PortraitDegree, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Read) },
        { ProjectorCommand.Tilt, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Read) },
        { ProjectorCommand.AltitudeInfo, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfoMV), "Altitude Info", ParameterFlags.Read) },
        { ProjectorCommand.LaserPowerInfo, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.LaserPowerInfo, typeof(int), "Laser Power Info", ParameterFlags.Read) },
        { ProjectorCommand.PowerInTemperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Read) },
        { ProjectorCommand.RadiatorInTemperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.RadiatorInTemperature, typeof(int), "Radiator In Temp", ParameterFlags.Read) },
        { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Read) },
        { ProjectorCommand.LaserBank1Temperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read) },
        { ProjectorCommand.LaserBank2Temperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read) },
        { ProjectorCommand.WaterPumpSpeed, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read) },
        { ProjectorCommand.WaterPumpSpeed2, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.Read) },
        { ProjectorCommand.FanSpeed1_4, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed1_4, typeof(string), "Fan Speed 1-4", ParameterFlags.Read) },
        { ProjectorCommand.FanSpeed5_8, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed5_8, typeof(string), "Fan Speed 5-8", ParameterFlags.Read) },
        { ProjectorCommand.FanSpeed9_12, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed9_12, typeof(string), "Fan Speed 9-12", ParameterFlags.Read) },
        { ProjectorCommand.FanSpeed13_16, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed13_16, typeof(string), "Fan Speed 13-16", ParameterFlags.Read) },
        { ProjectorCommand.FanSpeed17_20, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed17_20, typeof(string), "Fan Speed 17-20", ParameterFlags.Read) },
        { ProjectorCommand.FanSpeed21_24, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.FanSpeed21_24, typeof(string), "Fan Speed 21-24", ParameterFlags.Read) },
        { ProjectorCommand.DmdTemperatureHot, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DmdTemperatureHot, typeof(string), "DMD Temp Hot", ParameterFlags.Read) },
        { ProjectorCommand.PWNbr1Temperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PWNbr1Temperature, typeof(string), "PW Nbr 1 Temp", ParameterFlags.Read) },
        { ProjectorCommand.PWNbr2Temperature, new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.PWNbr2Temperature, typeof(string), "PW Nbr 2 Temp", ParameterFlags.Read) },

        { ProjectorCommand.ErrorStatus, new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read) },
        { ProjectorCommand.ErrorCode, new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read) },

        { ProjectorCommand.IREnable, new ParameterInfo(CommandCategory.Remote, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.IRCode, new ParameterInfo(CommandCategory.Remote, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PiP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PiP, ProjectorCommand.PipInput, typeof(PipInputMV), "PIP Input", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read)},
        { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PiP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.AutoPowerOff, new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.AutoPowerOn, new ParameterInfo(CommandCategory.Power, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.SchedulePower, new ParameterInfo(CommandCategory.Power, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Schedule1OnDay, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Schedule1OnTime, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Schedule1OffDay, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Schedule1OffTime, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Schedule2OnDay, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Schedule2OnTime, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Schedule2OffDay, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.Schedule2OffTime, new ParameterInfo(CommandCategory.Power, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },

        { ProjectorCommand.ClockDate, new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.ClockDate, typeof(string), "Date", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.ClockTime, new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.ClockTime, typeof(string), "Time", ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
        { ProjectorCommand.TimeZone, new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.ReadWrite | ParameterFlags.Write | ParameterFlags.Read) },
     };
    }

    /// <summary>
    /// Lists every command whose ParameterInfo carries the given category, by a full pass over the
    /// shared table. Nothing is cached per category, so each call costs one walk of every entry. A
    /// category that no entry uses yields an empty list, never null. The list is new on each call,
    /// so a caller may sort or edit it without touching the table. Asking for Keystone returns the
    /// four Blanking commands, while the EdgeBlend commands come back only under Blanking, as set
    /// in CreateParameterTable.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(CommandCategory category)
    {
      // Collects keys rather than ParameterInfo values. A caller needing the details either
      // indexes Parameters with each returned command or calls GetParameterInfo, which runs the
      // same filter but returns the values.
      var result = new List<ProjectorCommand>();
      // Reading Parameters here builds the table if no earlier call has done so, so this method is
      // a valid first use of the class. Dictionary makes no documented promise about enumeration
      // order. The order of the returned commands should therefore not be taken as the order in
      // which they are written in CreateParameterTable.
      foreach (var p in Parameters)
      {
        // The match is plain equality of the category value, and flags play no part. A category
        // query therefore returns read-only entries, such as the sensor and thermal readings,
        // alongside write-only ones like SavePreset under Preset.
        if (p.Value.Category == category)
          result.Add(p.Key);
      }
      // Each matching command appears once in the result, because dictionary keys are unique.
      return result;
    }
    /// <summary>
    /// Lists every command whose flags contain all the bits in the request, not just some of them.
    /// Passing Read returns entries flagged Read alone and those flagged Write | Read or ReadWrite
    /// | Write | Read, but not SavePreset, which has Write only. Passing Write | Read also drops
    /// the read-only version, status-reading, sensor, thermal and error entries. Whether asking for
    /// ReadWrite separates the ReadWrite entries from the plain Write | Read ones depends on the
    /// bit value ParameterFlags gives ReadWrite.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
    {
      // A new list on every call. With no matching entry it comes back empty rather than null.
      var result = new List<ProjectorCommand>();
      // This walks the same shared table as the category query, so it also triggers the first
      // build when needed. The result order follows dictionary enumeration, not the layout of
      // CreateParameterTable.
      foreach (var p in Parameters)
      {
        // The entry's flags are read once and tested below. The Invalid entry gets its flags from
        // its single-argument constructor, so whether it shows up in any flag query depends on
        // what that constructor sets.
        var f = p.Value.Flags;
        // Masking keeps only the requested bits of the entry's flags and requires them to equal
        // the whole request. For a request of Read, SavePreset's Write masked with Read is zero,
        // which is not Read, so it is skipped. Brightness's Write | Read masked with Read gives
        // Read, so it is kept. A request of zero makes both sides zero for every entry, so every
        // key, including Invalid, is returned.
        if ((f & flags) == flags)
          result.Add(p.Key);
      }
      // Like the category query, the list holds each qualifying command once and is the caller's
      // own to change.
      return result;
    }
    /// <summary>
    /// Runs the same category filter as GetParameters(CommandCategory) but returns the
    /// ParameterInfo values themselves. The caller gets each entry's type, label, flags and bounds
    /// without a second lookup by key. A fresh array is produced on every call, and an unused
    /// category gives an empty array rather than null. Order follows dictionary enumeration, as in
    /// the other queries.
    /// </summary>
    public static ParameterInfo[] GetParameterInfo(CommandCategory category)
    {
      // A list gathers the matches because the number of entries per category is only known after
      // the pass. It is turned into an exactly sized array at the end.
      var result = new List<ParameterInfo>();
      // Enumerating Parameters builds the table on first use, exactly as in the other two queries.
      foreach (var p in Parameters)
      {
        // Compares the category with plain equality, as GetParameters(CommandCategory) does. For
        // any category, both methods therefore select the same entries, one returning keys and the
        // other values.
        if (p.Value.Category == category)
          result.Add(p.Value);
      }
      // ToArray copies the gathered list into a new array of exactly the match count. The
      // temporary list is then dropped, and the caller owns the array.
      return result.ToArray();
    }
  }
}
