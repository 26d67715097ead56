using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
  public sealed class ProjectorParameters
  {
    /// <summary>
    /// Built once on first read of Parameters and shared by every caller afterwards.
    /// </summary>
    static private Dictionary<ProjectorCommand, ParameterInfo> _parameters;

    static public Dictionary<ProjectorCommand, ParameterInfo> Parameters
    {
      get
      {
        // Lazy creation: the table is built on the first read and the same instance is returned
        // after that. Callers get the live dictionary, so any change they make to it is seen by
        // all later lookups.
        if(_parameters == null)
          _parameters = CreateParameterTable();
        return _parameters;
      }
    }

    /// <summary>
    /// Each entry is keyed by its own command, and that same command is passed inside the
    /// ParameterInfo. A copied line must change both, or the key and ParameterInfo.Command will
    /// disagree. Assigning through the indexer means a repeated key replaces the earlier entry
    /// instead of throwing.
    /// </summary>
    static private Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
    {
      Dictionary<ProjectorCommand, ParameterInfo> dict = new Dictionary<ProjectorCommand, ParameterInfo>();
      // Entry for None, so a lookup of ProjectorCommand.None finds a value.
      dict[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
      // Discovery sits in the Invalid group with Read only, so it is never returned for a Write or
      // Remote query.
      dict[ProjectorCommand.ProjectorDiscovery] = new ParameterInfo(CommandCategory.Invalid, ProjectorCommand.ProjectorDiscovery, typeof(string), "Discovery", ParameterFlags.Read);
      dict[ProjectorCommand.InputSource] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.InputSource, typeof(InputEV), "Input source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern3), "Test pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.LensLock] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensLock, typeof(bool), "Lens lock", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.LensType, typeof(LensTypeEV), "Lens type", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ColorSpace] = new ParameterInfo(CommandCategory.ColorMgt, ProjectorCommand.ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ColorMode] = new ParameterInfo(CommandCategory.ColorMgt, ProjectorCommand.ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.ColorMgt, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.ColorMax] = new ParameterInfo(CommandCategory.PCM, ProjectorCommand.ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Read | ParameterFlags.Write);
      // Numeric entries give minimum, maximum and default in that order. These chromaticity values
      // run 0 to 999 with default 0.
      dict[ProjectorCommand.MCGDRx] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGDRx, typeof(int), "MCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGDRy] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGDRy, typeof(int), "MCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGDGx] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGDGx, typeof(int), "MCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGDGy] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGDGy, typeof(int), "MCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGDBx] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGDBx, typeof(int), "MCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGDBy] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGDBy, typeof(int), "MCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGDWx] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGDWx, typeof(int), "MCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MCGDWy] = new ParameterInfo(CommandCategory.MCGD, ProjectorCommand.MCGDWy, typeof(int), "MCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      // The TCGD N0 and N1 sets use the same display labels. Only their group (TCGD0D1_P4 vs
      // TCGD2D3_P5) tells them apart in a listing.
      dict[ProjectorCommand.TCGDRxN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDRxN0, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDRyN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDRyN0, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDGxN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDGxN0, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDGyN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDGyN0, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDBxN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDBxN0, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDByN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDByN0, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDCxN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDCxN0, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDCyN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDCyN0, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDMxN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDMxN0, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDMyN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDMyN0, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDYxN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDYxN0, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDYyN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDYyN0, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDWxN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDWxN0, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDWyN0] = new ParameterInfo(CommandCategory.TCGD0D1_P4, ProjectorCommand.TCGDWyN0, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDRxN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDRxN1, typeof(int), "TCGD RX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDRyN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDRyN1, typeof(int), "TCGD RY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDGxN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDGxN1, typeof(int), "TCGD GX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDGyN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDGyN1, typeof(int), "TCGD GY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDBxN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDBxN1, typeof(int), "TCGD BX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDByN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDByN1, typeof(int), "TCGD BY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDCxN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDCxN1, typeof(int), "TCGD CX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDCyN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDCyN1, typeof(int), "TCGD CY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDMxN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDMxN1, typeof(int), "TCGD MX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDMyN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDMyN1, typeof(int), "TCGD MY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDYxN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDYxN1, typeof(int), "TCGD YX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDYyN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDYyN1, typeof(int), "TCGD YY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDWxN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDWxN1, typeof(int), "TCGD WX", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.TCGDWyN1] = new ParameterInfo(CommandCategory.TCGD2D3_P5, ProjectorCommand.TCGDWyN1, typeof(int), "TCGD WY", 0, 999, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.AutoTest] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.AutoTest, typeof(bool), "Auto Test Pattern", ParameterFlags.Read | ParameterFlags.Write);
      // Colour adjustments run 0 to 200 and default to 100, which is the midpoint of the range.
      dict[ProjectorCommand.RedHue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.RedHue, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.GreenHue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.GreenHue, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.BlueHue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.BlueHue, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CyanHue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.CyanHue, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MagentaHue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.MagentaHue, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.YellowHue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.YellowHue, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.RedSaturation] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.RedSaturation, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.GreenSaturation] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.GreenSaturation, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.BlueSaturation] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.BlueSaturation, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CyanSaturation] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.CyanSaturation, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MagentaSaturation] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.MagentaSaturation, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.YellowSaturation] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.YellowSaturation, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.RedGain, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.GreenGain, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.BlueGain, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CyanGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.CyanGain, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MagentaGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.MagentaGain, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.YellowGain] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.YellowGain, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.WhiteBalanceRed] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.WhiteBalanceRed, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.WhiteBalanceGreen] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.WhiteBalanceGreen, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.WhiteBalanceBlue] = new ParameterInfo(CommandCategory.DDE_ColorMgt, ProjectorCommand.WhiteBalanceBlue, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CMSGainR] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CMSGainR, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CMSGainG] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CMSGainG, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CMSGainB] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CMSGainB, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CMSLiftR] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CMSLiftR, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CMSLiftG] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CMSLiftG, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.CMSLiftB] = new ParameterInfo(CommandCategory.CMS, ProjectorCommand.CMSLiftB, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.LightOffTimerMode] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.LightOffTimerMode, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.LightSource, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // Laser power has a floor of 30 rather than 0, and it defaults to the maximum of 100.
      dict[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.LightSource, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // Read-only counter. With no Write flag it never appears in a Write query.
      dict[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.LightSource, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read);
      dict[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.LightSource, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The bounds default to 320 and 200, which equal the limits of Digital Pan (±320) and
      // Digital Shift (±200) below.
      dict[ProjectorCommand.DigitalPanBounds] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalPanBounds, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.DigitalShiftBounds] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalShiftBounds, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.DigitalZoom] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Read | ParameterFlags.Write);
      // The pan and shift ranges are symmetric around a centred default of 0.
      dict[ProjectorCommand.DigitalPan] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.DigitalShift] = new ParameterInfo(CommandCategory.ZoomWindow, ProjectorCommand.DigitalShift, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.Tracking] = new ParameterInfo(CommandCategory.RGB2_VGA, ProjectorCommand.Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.SyncLevel] = new ParameterInfo(CommandCategory.RGB2_VGA, ProjectorCommand.SyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.RGB2_VGA, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write);
      // Marked Internal in addition to Read and Write, so a query that asks for Internal returns
      // only these two settings.
      dict[ProjectorCommand.Vpos] = new ParameterInfo(CommandCategory.OSCReso_H_POS, ProjectorCommand.Vpos, typeof(int), "V-Position", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Internal);
      dict[ProjectorCommand.Hpos] = new ParameterInfo(CommandCategory.OSCReso_H_POS, ProjectorCommand.Hpos, typeof(int), "H-Position", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Internal);
      dict[ProjectorCommand.WarpCustom] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpCustom, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.WarpMode] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpMode, typeof(WarpMode), "Warp mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.HorizontalKeystone] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.HorizontalKeystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.VerticalKeystone] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.VerticalKeystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.RotationAngle] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.RotationAngle, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The range is asymmetric: -150 to 300 with default 0.
      dict[ProjectorCommand.PinChussionH] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.PinChussionH, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PinChussionV] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.PinChussionV, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BrightShadeTopLeftX] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.BrightShadeTopLeftX, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BrightShadeTopLeftY] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.BrightShadeTopLeftY, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BrightShadeTopRightX] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.BrightShadeTopRightX, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BrightShadeTopRightY] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.BrightShadeTopRightY, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BrightShadeBottomLeftX] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.BrightShadeBottomLeftX, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BrightShadeBottomLeftY] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.BrightShadeBottomLeftY, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BrightShadeBottomRightX] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.BrightShadeBottomRightX, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BrightShadeBottomRightY] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.BrightShadeBottomRightY, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ArcTop] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ArcTop, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ArcBottom] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ArcBottom, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ArcLeft] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ArcLeft, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ArcRight] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.ArcRight, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.WarpFilter] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpFilter, typeof(WarpFilter), "Warp Filter", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The filter strength starts at 1, not 0, and defaults to its minimum.
      dict[ProjectorCommand.WarpFilterHoriz] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpFilterHoriz, typeof(int), "Warp Horiz Filter", 1, 10, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.WarpFilterVert] = new ParameterInfo(CommandCategory.WarpControl, ProjectorCommand.WarpFilterVert, typeof(int), "Warp Vert Filter", 1, 10, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ThreeD_Format] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.ThreeD_Format, typeof(Format3D), "3D format", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.ThreeD_Dark_Time] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.ThreeD_Dark_Time, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ThreeD_Dominance] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.ThreeD_Dominance, typeof(Dominance3D), "3D Dominance", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.ThreeD_Offset_Adjust] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.ThreeD_Offset_Adjust, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ThreeD_Reference] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.ThreeD_Reference, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.ThreeD_DLPLink] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.ThreeD_DLPLink, typeof(bool), "3D DLP link", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.EdgeBlendingEnabled] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendingEnabled, typeof(bool), "EB Enabled", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.EdgeBlendingPattern] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.EdgeBlendingPattern, typeof(bool), "EB Pattern", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_H_Start] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_H_Start, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_H_End] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_H_End, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_V_Start] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_V_Start, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_V_End] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_V_End, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_H_Off] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_H_Off, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_V_Off] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_V_Off, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_W_Off] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_W_Off, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_R_Off] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_R_Off, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_Red] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_Red, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_Green] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_Green, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_Blue] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_Blue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BLU_Grayscale] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BLU_Grayscale, typeof(int), "EB All", 0, 255, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingTopVGA] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BlankingTopVGA, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingBottomVGA] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BlankingBottomVGA, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingLeftVGA] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BlankingLeftVGA, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingRightVGA] = new ParameterInfo(CommandCategory.EdgeBlending, ProjectorCommand.BlankingRightVGA, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Scaling, ProjectorCommand.Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.Scaling, ProjectorCommand.NoiseReduction, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingTopHDMI] = new ParameterInfo(CommandCategory.HDMI, ProjectorCommand.BlankingTopHDMI, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingBottomHDMI] = new ParameterInfo(CommandCategory.HDMI, ProjectorCommand.BlankingBottomHDMI, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingLeftHDMI] = new ParameterInfo(CommandCategory.HDMI, ProjectorCommand.BlankingLeftHDMI, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankingRightHDMI] = new ParameterInfo(CommandCategory.HDMI, ProjectorCommand.BlankingRightHDMI, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.StartupLogo, typeof(StartupLogo), "Startup Logo", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.BlankScreen, typeof(BlankScreen), "Blank Screen", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.StandbyMode] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.StandbyMode, typeof(StandbyModeEV), "Standby mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ImageLatency] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.ImageLatency, typeof(ImageLatency), "Image latency", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.Trigger1, typeof(Trigger), "Trigger 1", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoSourceSearch] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.AutoSourceSearch, typeof(bool), "Auto Source", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.ScreenSetting] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.HighAltitude, typeof(Altitude), "High Altitude", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PicMuteConfig] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.NoSignalLightoff] = new ParameterInfo(CommandCategory.FromFactoryMenu, ProjectorCommand.NoSignalLightoff, typeof(NoSignalLightOff), "No Signal light off", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDLanguage, typeof(OSDLanguage), "OSD Language", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.OSDMenuPosition] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPosition, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.OSDTransparency] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof(OSDTimer), "OSD Timer", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.OSDMessages] = new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMessages, typeof(bool), "OSD Messages", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.MemoryRecall] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.MemoryRecall, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Read | ParameterFlags.Write);
      // Write only. Saving a preset has no readable value, so a Read query never lists it.
      dict[ProjectorCommand.MemorySave] = new ParameterInfo(CommandCategory.MemoryPreset, ProjectorCommand.MemorySave, typeof(MemoryPreset), "Save Preset", ParameterFlags.Write);
      dict[ProjectorCommand.NetMode] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetMode, typeof(NetworkMode), "Net Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.NetDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDHCP, typeof(bool), "DHCP", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.NetIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetIP, typeof(string), "Net IP", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.NetSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetSubnet, typeof(string), "Net Subnet", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.NetGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetGateway, typeof(string), "Net Gateway", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.NetDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetDNS, typeof(string), "Net DNS", ParameterFlags.Read | ParameterFlags.Write);
      dict[ProjectorCommand.AMXControl] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.AMXControl, typeof(bool), "AMX Control", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.NetMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.NetMac, typeof(string), "Net MAC", ParameterFlags.Read | ParameterFlags.Write);
      // These boolean settings also carry a 0 to 1 numeric range. IR Enable below defaults to 1,
      // and the others default to 0.
      dict[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PowerStatus] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.PowerStatus, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The projector information, sensor, temperature and error entries are Read only.
      dict[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.SoftwareVersion, typeof(string), "S/W version", ParameterFlags.Read);
      dict[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.Read);
      dict[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
      dict[ProjectorCommand.SourceName] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.SourceName, typeof(string), "Active Source", ParameterFlags.Read);
      dict[ProjectorCommand.SignalType] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.SignalType, typeof(string), "Signal", ParameterFlags.Read);
      dict[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.HRefresh, typeof(string), "H-Refresh", ParameterFlags.Read);
      dict[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.VRefresh, typeof(string), "V-Refresh", ParameterFlags.Read);
      dict[ProjectorCommand.Clock] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.Clock, typeof(string), "Pixel Clock", ParameterFlags.Read);
      dict[ProjectorCommand.LampHours] = new ParameterInfo(CommandCategory.ProjectorInformation, ProjectorCommand.LampHours, typeof(int), "Total Hours", ParameterFlags.Read);
      dict[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.ACVoltage, typeof(string), "AC Voltage", ParameterFlags.Read);
      dict[ProjectorCommand.AltitudeC] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AltitudeC, typeof(string), "Altitude", ParameterFlags.Read);
      dict[ProjectorCommand.PressureC] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PressureC, typeof(string), "Pressure", ParameterFlags.Read);
      dict[ProjectorCommand.TiltDegreropo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.TiltDegreropo, typeof(int), "Tilt Degree", ParameterFlags.Read);
      dict[ProjectorCommand.PortraitDegreepo] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.PortraitDegreepo, typeof(int), "Portrait Degree", ParameterFlags.Read);
      dict[ProjectorCommand.TiltrSensor] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.TiltrSensor, typeof(Tilt), "Tilt", ParameterFlags.Read);
      dict[ProjectorCommand.AltitudeSensor] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.AltitudeSensor, typeof(AltitudeInfo), "Altitude", ParameterFlags.Read);
      dict[ProjectorCommand.LightPower] = new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.LightPower, typeof(int), "Laser Power", ParameterFlags.Read);
      dict[ProjectorCommand.InPowerT] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.InPowerT, typeof(int), "Power In Temp", ParameterFlags.Read);
      dict[ProjectorCommand.DMDT] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.DMDT, typeof(int), "DMD Temp", ParameterFlags.Read);
      dict[ProjectorCommand.LaserBank1T] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank1T, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Read);
      dict[ProjectorCommand.LaserBank2T] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.LaserBank2T, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Read);
      dict[ProjectorCommand.WaterPump] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.WaterPump, typeof(int), "Water Pump Speed", ParameterFlags.Read);
      // Fan speeds are strings, and each label covers a group of three fans (1-3, 4-6, and so on
      // up to 16-18).
      dict[ProjectorCommand.FanSpeed1] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed1, typeof(string), "Fan Speed 1-3", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed2] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed2, typeof(string), "Fan Speed 4-6", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed3] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed3, typeof(string), "Fan Speed 7-9", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed4] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed4, typeof(string), "Fan Speed 10-12", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed5] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed5, typeof(string), "Fan Speed 13-15", ParameterFlags.Read);
      dict[ProjectorCommand.FanSpeed6] = new ParameterInfo(CommandCategory.Temperature, ProjectorCommand.FanSpeed6, typeof(string), "Fan Speed 16-18", ParameterFlags.Read);
      dict[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Read);
      dict[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.Read);
      dict[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Remote_IR, ProjectorCommand.IREnable, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.IRCode] = new ParameterInfo(CommandCategory.Remote_IR, ProjectorCommand.IRCode, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PIPMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PIPMode, typeof(bool), "PIP Mode", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PIPInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PIPInput, typeof(PipInputEV), "PIP Input", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.PIPPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PIPPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOff, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOn, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOn2] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOn2, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOnDay1] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOnDay1, typeof(string), "Schedule 1 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOnTime1] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOnTime1, typeof(string), "Schedule 1 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOffDay1] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOffDay1, typeof(string), "Schedule 1 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOffTime1] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOffTime1, typeof(string), "Schedule 1 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOnDay2] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOnDay2, typeof(string), "Schedule 2 On Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOnTime2] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOnTime2, typeof(string), "Schedule 2 On Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOffDay2] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOffDay2, typeof(string), "Schedule 2 Off Day", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.AutoPowerOffTime2] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.AutoPowerOffTime2, typeof(string), "Schedule 2 Off Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Date] = new ParameterInfo(CommandCategory.Timezone, ProjectorCommand.Date, typeof(string), "Date", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      dict[ProjectorCommand.Time] = new ParameterInfo(CommandCategory.Timezone, ProjectorCommand.Time, typeof(string), "Time", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      // The time zone is an integer offset from -11 to 12 with default 0.
      dict[ProjectorCommand.TimeZone] = new ParameterInfo(CommandCategory.Timezone, ProjectorCommand.TimeZone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.Remote);
      return dict;
    }

    /// <summary>
    /// Returns the commands of one menu group, in the order the dictionary enumerates them. An
    /// unused group gives an empty list, never null.
    /// </summary>
    static public List<ProjectorCommand> GetParameters(CommandCategory category)
    {
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      foreach(var pair in Parameters)
      {
        if(pair.Value.Category == category)
        {
          list.Add(pair.Key);
        }
      }
      return list;
    }

    /// <summary>
    /// Returns the commands that carry all of the given flags, with no per-projector filtering.
    /// </summary>
    static public List<ProjectorCommand> GetParameters(ParameterFlags flags)
    {
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      foreach(var pair in Parameters)
      {
        // A setting matches only when it carries every requested flag. Read | Remote matches an
        // entry flagged Read | Write | Remote but not one flagged Read | Write. Passing no flags
        // (zero) matches every entry.
        if((pair.Value.Flags & flags) == flags)
        {
          list.Add(pair.Key);
        }
      }
      return list;
    }

    /// <summary>
    /// Flag query narrowed to one projector: drops 3D settings on a non-3D projector and keeps only
    /// the lamp settings that match its lamp count. The projector must not be null, since its
    /// properties are read for each matching entry.
    /// </summary>
    static public List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
    {
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      foreach(var pair in Parameters)
      {
        ProjectorCommand parameter = pair.Key;
        // Flags are tested first, so 3D and lamp filtering only applies to settings that already
        // carry every requested flag.
        if((pair.Value.Flags & flags) == flags)
        {
          // A projector that is not a 3D model drops every setting Is3DParameter reports, whatever
          // its flags.
          if(!projector.Is3DProjector && Is3DParameter(parameter))
          {
            continue;
          }

          // Lamp settings are kept only when the projector's LampCount is exactly 1, 2 or 4 and
          // the setting appears in the matching list. Any other count drops every lamp setting.
          // Settings outside the Lamp group skip this check and are always added.
          if(pair.Value.Category == CommandCategory.Lamp)
          {
            // The lists overlap, so a setting such as LampRunTime1 is kept for 1, 2 or 4 lamps.
            // LampRunTime7 is kept only for 4 lamps.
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
      return list;
    }

    /// <summary>
    /// Same filtering as GetParameters(Projector, ParameterFlags), returning the ParameterInfo
    /// records themselves instead of their keys.
    /// </summary>
    static public List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
    {
      List<ParameterInfo> list = new List<ParameterInfo>();
      foreach(var pair in Parameters)
      {
        ProjectorCommand parameter = pair.Key;
        // Same rule as the flag test in GetParameters(Projector, ParameterFlags): the entry needs
        // every requested flag, and zero flags matches all.
        if((pair.Value.Flags & flags) == flags)
        {
          // The filters here copy GetParameters(Projector, ParameterFlags), but this returns
          // ParameterInfo values instead of command keys. Keep the two methods in step when
          // changing either.
          if(!projector.Is3DProjector && Is3DParameter(parameter))
          {
            continue;
          }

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
    /// Group query returning ParameterInfo records. It returns an array, unlike the list returned
    /// by GetParameters(CommandCategory).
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
      // A group with no settings gives an empty array.
      return list.ToArray();
    }

    /// <summary>
    /// The settings hidden on projectors without 3D support. Commands not listed here are treated
    /// as not 3D.
    /// </summary>
    static public bool Is3DParameter(ProjectorCommand parameter)
    {
      switch(parameter)
      {
      case ProjectorCommand.ThreeD_Format:
      case ProjectorCommand.ThreeD_Dark_Time:
      case ProjectorCommand.ThreeD_Dominance:
      case ProjectorCommand.ThreeD_Offset_Adjust:
      case ProjectorCommand.ThreeD_DLPLink:
      case ProjectorCommand.Y_AdjustL_R:
      case ProjectorCommand.Y_AdjustL_G:
      case ProjectorCommand.Y_AdjustL_B:
      case ProjectorCommand.Y_AdjustR_R:
      case ProjectorCommand.Y_AdjustR_G:
      case ProjectorCommand.Y_AdjustR_B:
        return true;
      }
      return false;
    }

    /// <summary>
    /// Lamp settings shown for one lamp: three run-time counters plus reset.
    /// </summary>
    static public bool IsSingleLampParameter(ProjectorCommand parameter)
    {
      switch(parameter)
      {
      case ProjectorCommand.LampRunTime1:
      case ProjectorCommand.LampRunTime2:
      case ProjectorCommand.LampRunTime3:
      case ProjectorCommand.LampRunReset:
        return true;
      }
      return false;
    }

    /// <summary>
    /// Lamp settings shown for two lamps: adds the operation mode and run times 4 to 6 to the
    /// single-lamp set.
    /// </summary>
    static public bool IsDualLampParameter(ProjectorCommand parameter)
    {
      switch(parameter)
      {
      case ProjectorCommand.LampOperationMode:
      case ProjectorCommand.LampRunTime1:
      case ProjectorCommand.LampRunTime2:
      case ProjectorCommand.LampRunTime3:
      case ProjectorCommand.LampRunTime4:
      case ProjectorCommand.LampRunTime5:
      case ProjectorCommand.LampRunTime6:
      case ProjectorCommand.LampRunReset:
        return true;
      }
      return false;
    }

    /// <summary>
    /// Lamp settings shown for four lamps: the two-lamp set plus run times 7 to 12.
    /// </summary>
    static public bool IsQuadLampParameter(ProjectorCommand parameter)
    {
      switch(parameter)
      {
      case ProjectorCommand.LampOperationMode:
      case ProjectorCommand.LampRunTime1:
      case ProjectorCommand.LampRunTime2:
      case ProjectorCommand.LampRunTime3:
      case ProjectorCommand.LampRunTime4:
      case ProjectorCommand.LampRunTime5:
      case ProjectorCommand.LampRunTime6:
      case ProjectorCommand.LampRunTime7:
      case ProjectorCommand.LampRunTime8:
      case ProjectorCommand.LampRunTime9:
      case ProjectorCommand.LampRunTime10:
      case ProjectorCommand.LampRunTime11:
      case ProjectorCommand.LampRunTime12:
      case ProjectorCommand.LampRunReset:
        return true;
      }
      return false;
    }
  }
}
