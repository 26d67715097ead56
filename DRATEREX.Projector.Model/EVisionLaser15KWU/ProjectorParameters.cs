/*
 * Builds a single lookup table that maps each ProjectorCommand to a ParameterInfo, and lets
 * callers filter that table. Each ParameterInfo records the command's category, value type,
 * display name, access flags and, for many entries, three integers. CreateParameterTable builds
 * the table once, on the first read of Parameters. Each of the five table-scanning methods reads
 * the table through that property, so none of them needs a separate setup call. The scans filter
 * by category, by a required set of flags, or by flags plus two traits of a given Projector:
 * whether it supports 3D, and how many lamps it has. Those traits are tested with the
 * Is3DParameter helper and the three lamp-set helpers at the end of the class. Each result is a
 * new list or array of commands or of ParameterInfo objects.
 */
using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
  /// <summary>
  /// All members are static, so callers use the class through its name and never need an instance
  /// of it.
  /// </summary>
  public sealed class ProjectorParameters
  {
    /// <summary>
    /// Backing store for Parameters. It stays null until the first read, and no member of the class
    /// clears or rebuilds it after that.
    /// </summary>
    static private Dictionary<ProjectorCommand, ParameterInfo> _parameters;

    /// <summary>
    /// Returns the shared table and creates it on first use. Every caller receives the same
    /// Dictionary instance, so any Add or indexer assignment a caller makes changes what every
    /// later query in this class sees.
    /// </summary>
    static public Dictionary<ProjectorCommand, ParameterInfo> Parameters
    {
      get
      {
        // The null test is the only trigger for building the table. The first read creates and
        // caches it, and each later read skips CreateParameterTable and returns the cached
        // instance.
        if(_parameters == null)
          _parameters = CreateParameterTable();
        return _parameters;
      }
    }

    /// <summary>
    /// Fills a new dictionary with one ParameterInfo per command. Entries are set through the
    /// indexer rather than Add, so assigning a command twice does not throw; the later assignment
    /// replaces the earlier one. That rule decides the final entries for RedGain, GreenGain,
    /// BlueGain, the four edge-blend blanking commands and LaserPower, each of which is assigned
    /// twice below.
    /// </summary>
    static private Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
    {
      Dictionary<ProjectorCommand, ParameterInfo> dict = new Dictionary<ProjectorCommand, ParameterInfo>();
      // The one-argument constructor still puts None into the table as a key, so None takes part
      // in every scan below. Its category and flags are whatever that constructor sets.
      dict[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
      // DiscoveryStatus is filed under CommandCategory.Invalid with Read alone. A query for Read
      // returns it, but any query that adds Write or Remote leaves it out.
      dict[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.Invalid, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);
      // Input and TestPattern take enum value types and use the constructor without the three
      // integers. Both carry Remote as well as Read and Write.
      dict[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputEV), "Input source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern3), "Test pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The lens entries follow the same pattern: LensLock is a bool and LensType an enum, neither
      // has the integer triple, and both carry Remote.
      dict[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // ColorSpace carries Remote, while ColorMode and ColorTemp just below do not. A query for
      // Read | Write | Remote therefore returns ColorSpace and skips the other two.
      dict[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.ColorMgt, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.ColorMgt, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.ColorMgt, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Read | ParameterFlags.Write);
      // ColorMax is the only entry in the PCM category, so GetParameters(CommandCategory.PCM)
      // returns just this command.
      dict[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.PCM, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Read | ParameterFlags.Write);
      // The eight MCGD coordinates share one category and the triple 0, 999, 0, whose third value
      // equals its first. Each display name joins a colour letter and an axis, for example MCGD
      // GY.
      dict[ProjectorCommand.MCGD_RX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGD_RX, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGD_RY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGD_RY, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGD_GX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGD_GX, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGD_GY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGD_GY, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGD_BX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGD_BX, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGD_BY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGD_BY, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGD_WX] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGD_WX, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGD_WY] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGD_WY, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      // First TCGD block: twelve coordinates in category TCGD0D1_P4, each with the triple 0, 999,
      // 0 and only Read | Write.
      dict[ProjectorCommand.UserTCGDRX] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDRX, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDRY] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDRY, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDGX] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDGX, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDGY] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDGY, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDBX] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDBX, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDBY] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDBY, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDCX] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDCX, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDCY] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDCY, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDMX] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDMX, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDMY] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDMY, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDYX] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDYX, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDYY] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDYY, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDWX] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDWX, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDWY] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.UserTCGDWY, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      // Second TCGD block. The keys end in 2 and the category is TCGD2D3_P5, but the display names
      // repeat those of the first block: UserTCGDRX and UserTCGDRX2 both show as TCGD RX. Code
      // that must tell the two apart has to use the key or the category, not the name.
      dict[ProjectorCommand.UserTCGDRX2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDRX2, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDRY2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDRY2, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDGX2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDGX2, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDGY2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDGY2, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDBX2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDBX2, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDBY2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDBY2, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDCX2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDCX2, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDCY2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDCY2, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDMX2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDMX2, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDMY2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDMY2, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDYX2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDYX2, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDYY2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDYY2, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDWX2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDWX2, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.UserTCGDWY2] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.UserTCGDWY2, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      // AutoTestPattern is a bool in DDE_ColorMgt. Every entry set in this category is Read |
      // Write without Remote, so a Remote query returns none of them.
      dict[ProjectorCommand.AutoTestPattern] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.AutoTestPattern, typeof(bool), "Auto Test Pattern", ParameterFlags.Read | ParameterFlags.Write);
      // The hue and saturation entries all use the triple 0, 200, 100, where the third value lies
      // exactly midway between the first two.
      dict[ProjectorCommand.HSGHueRed] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGHueRed, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGHueGreen] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGHueGreen, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGHueBlue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGHueBlue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGHueCyan] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGHueCyan, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGHueMagenta] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGHueMagenta, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGHueYellow] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGHueYellow, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGSaturationRed] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGSaturationRed, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGSaturationGreen] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGSaturationGreen, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGSaturationBlue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGSaturationBlue, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGSaturationCyan] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGSaturationCyan, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGSaturationMagenta] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGSaturationMagenta, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGSaturationYellow] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGSaturationYellow, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      // These three gain entries are replaced by the CMS assignments for the same commands a few
      // lines down. In the finished table RedGain, GreenGain and BlueGain belong to CMS, so
      // GetParameters(CommandCategory.DDE_ColorMgt) does not return them.
      dict[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGGainCyan] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGGainCyan, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGGainMagenta] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGGainMagenta, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HSGGainYellow] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.HSGGainYellow, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      // Nothing later reassigns the white-balance entries, so they stay in DDE_ColorMgt with the
      // triple 0, 200, 100.
      dict[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      // Reassigning RedGain, GreenGain and BlueGain here overwrites the DDE_ColorMgt entries
      // above. The kept entries are in CMS and are named with a lower-case g, for example Red
      // gain.
      dict[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.RedGain, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.BlueGain, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      // Each lift command is assigned only once and uses the same 0, 200, 100 triple as the gains.
      dict[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.RedLift, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      // The numeric image adjustments, Brightness, Contrast, Hue and Saturation, use 0, 200, 100
      // and lack Remote. Gamma, Freeze, PictureMode and DynamicBlack carry Remote.
      dict[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // LightOffTimer is the one enum entry in ImageAdjust that lacks Remote, so Remote queries
      // skip it.
      dict[ProjectorCommand.LightOffTimer] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.LightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Read | ParameterFlags.Write);
      // LaserMode and ConstantBrightness keep their LightSource entries. LaserPower does not, as
      // the next entry explains.
      dict[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.LightSource, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // LaserPower is first set here in LightSource, with the triple 30, 100, 100 and with Remote.
      // The sensor block further down assigns LaserPower again, and that later entry is the one
      // the table keeps. As a result, queries by LightSource, by Write or by Remote do not return
      // LaserPower.
      dict[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.LightSource, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // LaserHours is Read only and has no triple, so it appears only in queries whose flags are
      // just Read.
      dict[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.LightSource, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
      dict[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.LightSource, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The two bounds entries span -1000 to 1000. Their third values, 320 and 200, equal the
      // upper limits given to DigitalPan and DigitalScan below.
      dict[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.DigitalScanBounds] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalScanBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.Read | ParameterFlags.Write);
      // Overscan and AspectRatio are enum entries with Remote, whereas the numeric zoom, pan and
      // shift entries around them are Read | Write only.
      dict[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // DigitalZoom runs from 0 to 100 with 0 as its third value. DigitalPan and DigitalScan are
      // centred on 0, spanning -320..320 and -200..200.
      dict[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.DigitalScan] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalScan, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Read | ParameterFlags.Write);
      // Tracking and VGASyncLevel carry Remote and VGAPhase does not, although all three share 0,
      // 200, 100.
      dict[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.RGB2_VGA, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.VGASyncLevel] = new ParameterInfo(CommandCategory.RGB2_VGA, ProjectorCommand.VGASyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.RGB2_VGA, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      // VPosition and HPosition are the only entries flagged Internal, so
      // GetParameters(ParameterFlags.Internal) returns exactly these two. Both sit in
      // OSCReso_H_POS despite the V in VPosition.
      dict[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.OSCReso_H_POS, ProjectorCommand.VPosition, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Internal);
      dict[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.OSCReso_H_POS, ProjectorCommand.HPosition, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Internal);
      // Every WarpControl entry carries Remote. WarpCustom and ActiveWarp are enums; the rest are
      // integers with their own ranges.
      dict[ProjectorCommand.WarpCustom] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpCustom, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ActiveWarp] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ActiveWarp, typeof(WarpMode), "Warp mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The keystone ranges differ by axis: -600..600 horizontally and -400..400 vertically, both
      // with 0 as the third value.
      dict[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // Rotation spans -100..100, centred on 0.
      dict[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The pin-barrel ranges are not centred: each runs from -150 to 300, with 0 as the third
      // value.
      dict[ProjectorCommand.HPinBarrel] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.HPinBarrel, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.VPinBarrel] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.VPinBarrel, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // In the four-corner offsets, every X value spans -192..192 and every Y value spans
      // -120..120, whichever corner it belongs to.
      dict[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // All four arc entries share the symmetric range -150..150.
      dict[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // WarpFilter is an enum with no triple.
      dict[ProjectorCommand.WarpFilter] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpFilter, typeof(WarpFilter), "Warp Filter", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // WarpHFilter and WarpVFilter run from 1 to 10 with 1 as the third value, so 0 lies outside
      // their range, unlike most other integer entries.
      dict[ProjectorCommand.WarpHFilter] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpHFilter, typeof(int), "Warp Horiz Filter", 1, 10, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.WarpVFilter] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpVFilter, typeof(int), "Warp Vert Filter", 1, 10, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // Each of the six ThreeD-category entries is also listed in Is3DParameter. The
      // projector-aware queries therefore drop all six when Is3DProjector is false.
      dict[ProjectorCommand.ThreeDFormat] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.ThreeDFormat, typeof(Format3D), "3D format", ParameterFlags.Read | ParameterFlags.Write);
      // Among the 3D entries, only DarkTime and SynchOffset3D carry Remote; format, dominance,
      // sync reference and DLP link are Read | Write only.
      dict[ProjectorCommand.DarkTime] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DarkTime, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ThreeD_Dominance] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.ThreeD_Dominance, typeof(Dominance3D), "3D Dominance", ParameterFlags.Read | ParameterFlags.Write);
      // SynchOffset3D is the only integer 3D entry, using 0, 200, 100.
      dict[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.SyncRef3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncRef3D, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DLPlink3D, typeof(bool), "3D DLP link", ParameterFlags.Read | ParameterFlags.Write);
      // EdgeBlendStatus and EdgeBlendAlignPattern are bools. Every edge-blend entry carries
      // Remote.
      dict[ProjectorCommand.EdgeBlendStatus] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendStatus, typeof(bool), "EB Enabled", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendAlignPattern] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendAlignPattern, typeof(bool), "EB Pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // These four blanking entries, with range 0 to 500, are overwritten by the reassignments
      // after EB All. The final table holds 0..390 for top and bottom and 0..710 for left and
      // right.
      dict[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The BLU side widths span 0 to 32.
      dict[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendBLULeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLULeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendBLURight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The colour levels EB Red, EB Green, EB Blue and EB All span 0 to 255, starting from 0.
      dict[ProjectorCommand.EdgeBlendBLURed] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLURed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendBLUGreen] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendBLUBlue] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendBLUAll] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBLUAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // Second assignment of the four edge-blend blanking commands, replacing the 0..500 entries
      // above. Names and flags stay the same, but top and bottom narrow to 390 and left and right
      // widen to 710.
      dict[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // Sharpness uses 0, 15, 10 and lacks Remote. NoiseReduction uses 0, 3, 0 and carries Remote.
      dict[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Scaling, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.Scaling, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // HDMI blanking spans 0..360 for top and bottom and 0..534 for left and right. These names
      // capitalise Blanking, so Top Blanking here and Top blanking in the edge-blend group are
      // different display strings.
      dict[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.HDMI, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.HDMI, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.HDMI, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.HDMI, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // FromFactoryMenu entries are mostly enums with Remote. ScreenSetting is the only entry in
      // this group without Remote.
      dict[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.StandbyMode, typeof(StandbyModeEV), "Standby mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.Latency, typeof(ImageLatency), "Image latency", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // AutoSource is the only bool in the factory-menu group. Like most of its neighbours it
      // carries Remote.
      dict[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.AutoSource, typeof(bool), "Auto Source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.HighAltitude, typeof(Altitude), "High Altitude", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.NoSignalLightOff] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.NoSignalLightOff, typeof(NoSignalLightOff), "No Signal light off", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // All five OSD settings are Read | Write without Remote, so remote queries skip this whole
      // category.
      dict[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Messages", ParameterFlags.Read | ParameterFlags.Write);
      // MemoryRecall and MemorySave share MemoryPreset as their value type. MemorySave carries
      // Write alone, so any query whose flags include Read leaves it out, while a query for Write
      // alone returns it.
      dict[ProjectorCommand.MemoryRecall] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.MemoryRecall, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MemorySave] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.MemorySave, typeof(MemoryPreset), "Save Preset", ParameterFlags.Write);
      // In the Network group, NetworkMode, NetDHCP and AmxControl carry Remote. The string entries
      // for IP, subnet, gateway, DNS and MAC are Read | Write only.
      dict[ProjectorCommand.NetworkMode] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetworkMode, typeof(NetworkMode), "Net Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.NetDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDHCP, typeof(bool), "DHCP", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Net IP", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Net Subnet", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.NetDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.AmxControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.AmxControl, typeof(bool), "AMX Control", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.Read | ParameterFlags.Write);
      // ShutterState and Power are bools that still pass the triple 0, 1, 0. That span holds
      // exactly two values, matching the two states of a bool.
      dict[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The ProjectorInformation, Sensor, Temperature and Error entries that follow are Read only
      // and have no triple. Several readings that look numeric, such as H-Refresh, Pixel Clock and
      // the fan speeds, are typed as string.
      dict[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.SoftwareVersion, typeof(string), "S/W version", ParameterFlags.Read);
      dict[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Read);
      dict[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
      dict[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.ActiveSource, typeof(string), "Active Source", ParameterFlags.Read);
      dict[ProjectorCommand.Signal] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.Signal, typeof(string), "Signal", ParameterFlags.Read);
      dict[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.Read);
      dict[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Read);
      dict[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.PixelClock, typeof(string), "Pixel Clock", ParameterFlags.Read);
      // LampHours is in ProjectorInformation rather than Lamp, so the lamp-count filter in the
      // projector-aware queries never removes it.
      dict[ProjectorCommand.LampHours] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.LampHours, typeof(int), "Total Hours", ParameterFlags.Read);
      dict[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read);
      // AtmosphereAltitude and AltitudeInfo both display as Altitude. Their value types differ,
      // string and AltitudeInfo, so only the key tells them apart.
      dict[ProjectorCommand.AtmosphereAltitude] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmosphereAltitude, typeof(string), "Altitude", ParameterFlags.Read);
      dict[ProjectorCommand.AtmospherePressure] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AtmospherePressure, typeof(string), "Pressure", ParameterFlags.Read);
      // TiltDegree and PortraitDegree are integers, while Tilt just below takes the Tilt enum. All
      // three are Read only.
      dict[ProjectorCommand.TiltDegree] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Read);
      dict[ProjectorCommand.PortraitDegree] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Read);
      dict[ProjectorCommand.Tilt] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.Tilt, typeof(Tilt), "Tilt", ParameterFlags.Read);
      dict[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
      // This second LaserPower assignment replaces the LightSource entry above. The kept entry is
      // in Sensor, Read only, with no triple and no Remote.
      dict[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.LaserPower, typeof(int), "Laser Power", ParameterFlags.Read);
      // Temperatures and the water pump speed are integers. The six fan-speed entries that follow,
      // keyed 1_3 through 16_18, are strings.
      dict[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.Read);
      dict[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DmdTemperature, typeof(int), "DMD Temp", ParameterFlags.Read);
      dict[ProjectorCommand.LaserBank1Temperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank1Temperature, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
      dict[ProjectorCommand.LaserBank2Temperature] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank2Temperature, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
      dict[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed1_3] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed1_3, typeof(string), "Fan Speed 1-3", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed4_6] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed4_6, typeof(string), "Fan Speed 4-6", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed7_9] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed7_9, typeof(string), "Fan Speed 7-9", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed10_12] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed10_12, typeof(string), "Fan Speed 10-12", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed13_15] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed13_15, typeof(string), "Fan Speed 13-15", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed16_18] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed16_18, typeof(string), "Fan Speed 16-18", ParameterFlags.Read);
      // ErrorStatus takes an enum type and ErrorCode a string; both are Read only.
      dict[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
      dict[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read);
      // IREnable uses 0, 1, 1, so unlike ShutterState and Power its third value is the upper end
      // of the range. IRCode spans 0 to 99.
      dict[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Remote_IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.Remote_IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The PIP entries, a bool mode, an input enum and a position enum, all carry Remote.
      dict[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(bool), "PIP Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInputEV), "PIP Input", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The three power switches are bools with 0, 1, 0 and carry Remote.
      dict[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.SchedulePower] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.SchedulePower, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The eight schedule fields are strings with Read | Write | Remote and no triple. They cover
      // two schedules, each with an on day, on time, off day and off time.
      dict[ProjectorCommand.Schedule1OnDay] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Schedule1OnDay, typeof(string), "Schedule 1 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Schedule1OnTime] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Schedule1OnTime, typeof(string), "Schedule 1 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Schedule1OffDay] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Schedule1OffDay, typeof(string), "Schedule 1 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Schedule1OffTime] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Schedule1OffTime, typeof(string), "Schedule 1 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Schedule2OnDay] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Schedule2OnDay, typeof(string), "Schedule 2 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Schedule2OnTime] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Schedule2OnTime, typeof(string), "Schedule 2 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Schedule2OffDay] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Schedule2OffDay, typeof(string), "Schedule 2 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Schedule2OffTime] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Schedule2OffTime, typeof(string), "Schedule 2 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // Date and Time are strings in the Timezone category.
      dict[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.Timezone, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.Timezone, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // TimeZone is an integer spanning -11 to 12 with 0 as its third value, 24 values in all.
      dict[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.Timezone, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The returned dictionary becomes the cached _parameters instance through the Parameters
      // getter.
      return dict;
    }

    /// <summary>
    /// Returns the keys whose entry has exactly the given category, in the dictionary's enumeration
    /// order. A category with no entries yields an empty list, not null.
    /// </summary>
    static public List<ProjectorCommand> GetParameters(CommandCategory category)
    {
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      // Reading Parameters here, rather than _parameters, is what builds the table if nothing has
      // read it yet.
      foreach(var pair in Parameters)
      {
        // Categories are compared by equality, so a command reassigned during building counts only
        // under its final category. For example, RedGain is returned for CMS and not for
        // DDE_ColorMgt.
        if(pair.Value.Category == category)
        {
          list.Add(pair.Key);
        }
      }
      return list;
    }

    /// <summary>
    /// Returns the keys whose flags include every requested bit. For Read | Write, Input (Read |
    /// Write | Remote) qualifies, but LaserHours (Read) and MemorySave (Write) do not.
    /// </summary>
    static public List<ProjectorCommand> GetParameters(ParameterFlags flags)
    {
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      foreach(var pair in Parameters)
      {
        // The mask test requires all the requested bits, not any one of them. Passing Remote alone
        // returns every entry that has Remote, whatever its other bits. A flags value of zero
        // matches every entry, because x & 0 is always 0.
        if((pair.Value.Flags & flags) == flags)
        {
          list.Add(pair.Key);
        }
      }
      return list;
    }

    /// <summary>
    /// Applies the same flag filter as the overload above, then narrows the result to what the
    /// given projector supports. 3D entries drop out for projectors that are not 3D, and
    /// Lamp-category entries stay only if they belong to the set for the projector's lamp count.
    /// The projector is dereferenced once any entry passes the flag test, so a null projector then
    /// throws NullReferenceException.
    /// </summary>
    static public List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
    {
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      foreach(var pair in Parameters)
      {
        ProjectorCommand parameter = pair.Key;
        if((pair.Value.Flags & flags) == flags)
        {
          // The 3D test runs first, so continue skips a 3D entry on a non-3D projector before the
          // lamp check is reached.
          if(!projector.Is3DProjector && Is3DParameter(parameter))
          {
            continue;
          }

          // Only Lamp-category entries go through the lamp-count check. Every other entry that
          // passed the flag and 3D tests is added by the else branch.
          if(pair.Value.Category == CommandCategory.Lamp)
          {
            // LampCount picks the helper that decides: 1 uses the single set, 2 the dual set and 4
            // the quad set. Any other count, such as 0 or 3, matches no branch, so no
            // Lamp-category entry is added. For example, with LampCount 2, Lamp4Hours is added
            // because IsDualLampParameter lists it, but LampRunTime7 is not.
            if(projector.LampCount == 1 && IsSingleLampParameter(parameter))
              list.Add(pair.Key);
            else if(projector.LampCount == 2 && IsDualLampParameter(parameter))
              list.Add(pair.Key);
            else if(projector.LampCount == 4 && IsQuadLampParameter(parameter))
              list.Add(pair.Key);            
          }
          else
            list.Add(pair.Key);
        }
      }
      // The list is never null; it is empty when no entry passes all three tests.
      return list;
    }

    /// <summary>
    /// Filters exactly as the projector-aware GetParameters does, but collects the ParameterInfo
    /// values instead of the command keys. The two methods must be changed together if they are to
    /// keep returning matching sets.
    /// </summary>
    static public List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
    {
      List<ParameterInfo> list = new List<ParameterInfo>();
      foreach(var pair in Parameters)
      {
        ProjectorCommand parameter = pair.Key;
        if((pair.Value.Flags & flags) == flags)
        {
          // As in GetParameters, the 3D test comes before the lamp test, and a null projector
          // throws here once any entry passes the flag test.
          if(!projector.Is3DProjector && Is3DParameter(parameter))
          {
            continue;
          }

          // With LampCount 4, a Lamp-category LampRunTime12 is kept because the quad set lists it;
          // with LampCount 1 the same entry is dropped.
          if(pair.Value.Category == CommandCategory.Lamp)
          {
            if(projector.LampCount == 1 && IsSingleLampParameter(parameter))
              list.Add(pair.Value);
            else if(projector.LampCount == 2 && IsDualLampParameter(parameter))
              list.Add(pair.Value);
            else if(projector.LampCount == 4 && IsQuadLampParameter(parameter))
              list.Add(pair.Value);
          }
          else
            list.Add(pair.Value);
        }
      }
      return list;
    }

    /// <summary>
    /// Category lookup that returns ParameterInfo values as an array instead of a list. It uses the
    /// same equality test as GetParameters(CommandCategory), and when nothing matches it returns an
    /// empty array.
    /// </summary>
    static public ParameterInfo[] GetParameterInfo(CommandCategory category)
    {
      List<ParameterInfo> list = new List<ParameterInfo>();
      foreach(var pair in Parameters)
      {
        if(pair.Value.Category == category)
        {
          list.Add(pair.Value);
        }
      }
      // ToArray copies the gathered references into a new array sized to the match count.
      return list.ToArray();
    }

    /// <summary>
    /// Lists the commands that the projector-aware queries treat as 3D-only. The test is by
    /// command, not by category: a listed command in any category is filtered, and a
    /// ThreeD-category command missing from this switch is not.
    /// </summary>
    static public bool Is3DParameter(ProjectorCommand parameter)
    {
      switch(parameter)
      {
      case ProjectorCommand.ThreeDFormat:
      case ProjectorCommand.DarkTime:
      case ProjectorCommand.ThreeD_Dominance:
      case ProjectorCommand.SynchOffset3D:
      case ProjectorCommand.SyncRef3D:
      case ProjectorCommand.DLPlink3D:
      // The six Y_Adjust cases extend the set beyond the six ThreeD entries built into the table,
      // and they follow the same fall-through into true.
      case ProjectorCommand.Y_AdjustL_R:
      case ProjectorCommand.Y_AdjustL_G:
      case ProjectorCommand.Y_AdjustL_B:
      case ProjectorCommand.Y_AdjustR_R:
      case ProjectorCommand.Y_AdjustR_G:
      case ProjectorCommand.Y_AdjustR_B:
        return true;
      }
      // Any command not listed, None included, counts as not 3D and is kept for every projector.
      return false;
    }

    /// <summary>
    /// These lamp sets are consulted only when an entry's category is Lamp. The three sets nest:
    /// every command in the single set is also in the dual set, and every dual command is also in
    /// the quad set.
    /// </summary>
    static public bool IsSingleLampParameter(ProjectorCommand parameter)
    {
      switch(parameter)
      {
      // Four commands: three lamp-hour counters and LaserRuntimeClearLamp1. LampMode is absent, so
      // a single-lamp projector never receives LampMode through the Lamp filter.
      case ProjectorCommand.Lamp1Hours:
      case ProjectorCommand.Lamp2Hours:
      case ProjectorCommand.Lamp3Hours:
      case ProjectorCommand.LaserRuntimeClearLamp1:
        return true;
      }
      return false;
    }

    /// <summary>
    /// The dual set has eight commands: the single set plus LampMode, Lamp4Hours, LampRunTime5 and
    /// LampRunTime6.
    /// </summary>
    static public bool IsDualLampParameter(ProjectorCommand parameter)
    {
      switch(parameter)
      {
      case ProjectorCommand.LampMode:
      case ProjectorCommand.Lamp1Hours:
      case ProjectorCommand.Lamp2Hours:
      case ProjectorCommand.Lamp3Hours:
      case ProjectorCommand.Lamp4Hours:
      case ProjectorCommand.LampRunTime5:
      case ProjectorCommand.LampRunTime6:
      case ProjectorCommand.LaserRuntimeClearLamp1:
        return true;
      }
      return false;
    }

    /// <summary>
    /// The quad set has fourteen commands: the dual set plus LampRunTime7 through LampRunTime12.
    /// </summary>
    static public bool IsQuadLampParameter(ProjectorCommand parameter)
    {
      switch(parameter)
      {
      case ProjectorCommand.LampMode:
      case ProjectorCommand.Lamp1Hours:
      case ProjectorCommand.Lamp2Hours:
      case ProjectorCommand.Lamp3Hours:
      case ProjectorCommand.Lamp4Hours:
      case ProjectorCommand.LampRunTime5:
      case ProjectorCommand.LampRunTime6:
      case ProjectorCommand.LampRunTime7:
      case ProjectorCommand.LampRunTime8:
      case ProjectorCommand.LampRunTime9:
      case ProjectorCommand.LampRunTime10:
      case ProjectorCommand.LampRunTime11:
      case ProjectorCommand.LampRunTime12:
      case ProjectorCommand.LaserRuntimeClearLamp1:
        return true;
      }
      // Unlisted commands return false here. In this class that result is only consulted for
      // Lamp-category entries when LampCount is 4.
      return false;
    }
  }
}
