using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
  /// <summary>
  /// Provides a master list of all the parameters related to the projector
  /// </summary>
  public sealed class ProjectorParameters
  {
    private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

    /// <summary>
    /// Creates a table with all known projector parameters.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
    {
      // Entries are stored with the indexer rather than Add, so assigning the same command twice
      // keeps the last value silently instead of throwing.
      Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();

      // None is registered through the single-argument constructor, so it carries whatever
      // category and flags that constructor gives; category filters see it only if those match.
      dictionary[ProjectorCommand.None] = new ParameterInfo( ProjectorCommand.None );

      dictionary[ ProjectorCommand.Discovery ] =
        new ParameterInfo( CommandCategory.Lamp, ProjectorCommand.Discovery, typeof( string ), "Discovery", ParameterFlags.Read );
      //Source
      dictionary[ ProjectorCommand.InputSource ] =
        new ParameterInfo( CommandCategory.Source, ProjectorCommand.InputSource, typeof( Input8k ), "Input source", 
        ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.InputFormat ] =
        new ParameterInfo( CommandCategory.Source, ProjectorCommand.InputFormat, typeof( InputFormat ), "Input Format", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.InputTansFormat ] =
        new ParameterInfo( CommandCategory.Source, ProjectorCommand.InputTansFormat, typeof( InputTransFormat ), "Transfer Format", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.RGBRange ] =
        new ParameterInfo( CommandCategory.Source, ProjectorCommand.RGBRange, typeof( RGBRange ), "RGB Range", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.UpConvert ] =
        new ParameterInfo( CommandCategory.Source, ProjectorCommand.UpConvert, typeof( OnOff ), "Up Convert", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.IFPattern ] =
        new ParameterInfo( CommandCategory.Source, ProjectorCommand.IFPattern, typeof( PatternIF ), "Pattern", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.IfPattern2 ] =
        new ParameterInfo( CommandCategory.Source, ProjectorCommand.IfPattern2, typeof( TestPattern8K ), "IF Pattern2", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.GammaSel ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.GammaSel, typeof( GammaSel ), "Gamma Sel", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.GammaSdr ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.GammaSdr, typeof( GammaSDR ), "Gamma SDR", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.GammaHdrEOTF ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.GammaHdrEOTF, typeof( GammaHDREOTF ), "Gamma HdrEOTF", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.GammaHlg ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.GammaHlg, typeof( GammaHLG ), "Gamma HLG", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.GammaHdrRange ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.GammaHdrRange, typeof( GammaHDRRange ), "Gamma HdrRange", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.LensLock ] =
        new ParameterInfo( CommandCategory.Lens, ProjectorCommand.LensLock, typeof( bool ), "Lens Lock", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.DynamicBlack ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.DynamicBlack, typeof( bool ), "Dynamic Black", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.Freeze ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.Freeze, typeof( bool ), "Freeze", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.P8Enable ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.P8Enable, typeof( bool ), "P8 Enable", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.KneeOn ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.KneeOn, typeof( bool ), "Knee On", ParameterFlags.ReadOnly );
      // Integer entries pass three extra numbers after the label; entries that omit them rely on
      // the shorter constructor's defaults.
      dictionary[ ProjectorCommand.KneePoint ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.KneePoint, typeof( int ), "Knee Point", 0, 100, 95, ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.KneeSlope ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.KneeSlope, typeof( int ), "Knee Slope", 0, 100, 50, ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.KneeSmooth ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.KneeSmooth, typeof( int ), "Knee Smooth", 0, 100, 0,
        ParameterFlags.ReadOnly );

      //Picture

      dictionary[ ProjectorCommand.Brightness ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.Brightness, typeof( int ), "Brightness", 0, 200, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Contrast ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.Contrast, typeof( int ), "Contrast", 0, 200, 100,  ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Saturation ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.Saturation, typeof( int ), "Saturation", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Hue ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.Hue, typeof( int ), "Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Sharpness ] =
        new ParameterInfo( CommandCategory.PictureSettings, ProjectorCommand.Sharpness, typeof( int ), "Sharpness", 0, 10, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.RedLift ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.RedLift, typeof( int ), "Red lift", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.GreenLift ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.GreenLift, typeof( int ), "Green lift", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.BlueLift ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.BlueLift, typeof( int ), "Blue lift", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.RedGain ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.RedGain, typeof( int ), "Red gain", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.GreenGain ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.GreenGain, typeof( int ), "Green gain", 0, 200, 100, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.BlueGain ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.BlueGain, typeof( int ), "Blue gain", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.ColorSpace ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.ColorSpace, typeof( ColorSpace2 ), "Color Space", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.ColorTemperature ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.ColorTemperature, typeof( ColorTemp ), "Colour Temperature", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.ColorMode ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.ColorMode, typeof( ColorMode2 ), "Colour Mode", ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.ColorMax ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.ColorMax, typeof( ColorMax3 ), "Colour Max", ParameterFlags.ReadWrite );
      // All MCGD and TCGD coordinate entries share the span 0 to 999 and start at 0.
      dictionary[ ProjectorCommand.McgdRx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.McgdRx, typeof( int ), "MCGD RX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdRy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.McgdRy, typeof( int ), "MCGD RY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdGx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.McgdGx, typeof( int ), "MCGD GX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdGy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.McgdGy, typeof( int ), "MCGD GY", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.McgdBx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.McgdBx, typeof( int ), "MCGD BX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdBy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.McgdBy, typeof( int ), "MCGD BY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdWx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.McgdWx, typeof( int ), "MCGD WX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdWy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.McgdWy, typeof( int ), "MCGD WY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdRx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdRx, typeof( int ), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.TcgdRy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdRy, typeof( int ), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdGx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdGx, typeof( int ), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdGy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdGy, typeof( int ), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdBx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdBx, typeof( int ), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.TcgdBy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdBy, typeof( int ), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdCx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdCx, typeof( int ), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdCy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdCy, typeof( int ), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdMx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdMx, typeof( int ), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdMy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdMy, typeof( int ), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.TcgdYx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdYx, typeof( int ), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdYy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdYy, typeof( int ), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdWx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdWx, typeof( int ), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdWy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdWy, typeof( int ), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDrx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDrx, typeof( int ), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.TcgdDry ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDry, typeof( int ), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDgx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDgx, typeof( int ), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDgy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDgy, typeof( int ), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDbx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDbx, typeof( int ), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDby ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDby, typeof( int ), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.TcgdDcx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDcx, typeof( int ), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDcy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDcy, typeof( int ), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDmx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDmx, typeof( int ), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDmy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDmy, typeof( int ), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.TcgdDyx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDyx, typeof( int ), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDyy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDyy, typeof( int ), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDwx ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDwx, typeof( int ), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.TcgdDwy ] =
        new ParameterInfo( CommandCategory.Warp, ProjectorCommand.TcgdDwy, typeof( int ), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.RedHue ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.RedHue, typeof( int ), "Red Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.GreenHue ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.GreenHue, typeof( int ), "Green Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.BlueHue ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.BlueHue, typeof( int ), "Blue Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.CyanHue ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.CyanHue, typeof( int ), "Cyan Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.MagentaHue ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.MagentaHue, typeof( int ), "Magenta Hue", 0, 200, 100, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.YellowHue ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.YellowHue, typeof( int ), "Yellow Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      // The per-colour saturation, gain and white-balance entries use 0 to 100 with 50 in the
      // third position, unlike the hue entries above, which use 0 to 200 with 100.
      dictionary[ ProjectorCommand.RedSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.RedSat, typeof( int ), "Red Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.GreenSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.GreenSat, typeof( int ), "Green Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.BlueSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.BlueSat, typeof( int ), "Blue Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.CyanSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.CyanSat, typeof( int ), "Cyan Saturation", 0, 100, 50, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.MagentaSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.MagentaSat, typeof( int ), "Magenta Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.YellowSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.YellowSat, typeof( int ), "Yellow Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.RedGainSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.RedGainSat, typeof( int ), "Red Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.GreenGainSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.GreenGainSat, typeof( int ), "Green Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.BlueGainSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.BlueGainSat, typeof( int ), "Blue Gain", 0, 100, 50, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.CyanGainSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.CyanGainSat, typeof( int ), "Cyan Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.MagentaGainSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.MagentaGainSat, typeof( int ), "Magenta Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.YellowGainSat ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.YellowGainSat, typeof( int ), "Yellow Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.RedWhiteBalance ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.RedWhiteBalance, typeof( int ), "White Balance Red", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.GreenWhiteBalance ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.GreenWhiteBalance, typeof( int ), "White Balance Green", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.BlueWhiteBalance ] =
        new ParameterInfo( CommandCategory.ExpertSettings, ProjectorCommand.BlueWhiteBalance, typeof( int ), "White Balance Blue", 0, 100, 50, ParameterFlags.ReadWrite );

      //Screen
      dictionary[ ProjectorCommand.TopMask ] =
        new ParameterInfo( CommandCategory.Screen, ProjectorCommand.TopMask, typeof( int ), "Top Blanking", 0, 1140, 0,
        ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.BottomMask ] =
        new ParameterInfo( CommandCategory.Screen, ProjectorCommand.BottomMask, typeof( int ), "Bottom Blanking", 0, 1140, 0,
        ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.LeftMask ] =
        new ParameterInfo( CommandCategory.Screen, ProjectorCommand.LeftMask, typeof( int ), "Left Blanking", 0, 2560, 0,
        ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.RightMask ] =
        new ParameterInfo( CommandCategory.Screen, ProjectorCommand.RightMask, typeof( int ), "Right Blanking", 0, 2560, 0, ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.LampMode ] =
        new ParameterInfo( CommandCategory.LampSettings, ProjectorCommand.LampMode, typeof( LaserMode ), "Laser mode", ParameterFlags.ReadOnly );
      // Laser power is the only integer entry here whose lower number is not zero (40), so a value
      // of zero falls outside what this entry carries.
      dictionary[ ProjectorCommand.LampPower ] =
        new ParameterInfo( CommandCategory.LampSettings, ProjectorCommand.LampPower, typeof( int ), "Laser power", 40, 100, 80,
        ParameterFlags.ReadOnly );

      // These hour counters carry only the User flag, so a filter that asks for Access does not
      // return them.
      dictionary[ ProjectorCommand.LampHours ] =
        new ParameterInfo( CommandCategory.LampSettings, ProjectorCommand.LampHours, typeof( string ), "Laser Hours", ParameterFlags.Read );
      dictionary[ ProjectorCommand.FilterHours ] =
        new ParameterInfo( CommandCategory.LampSettings, ProjectorCommand.FilterHours, typeof( string ), "Filter Hours", ParameterFlags.Read );

      //System
      dictionary[ ProjectorCommand.HighAltitude ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof( Altitude1 ), "High  Altitude", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.Orientation ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.Orientation, typeof( Orientation1 ), "Orientation", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.StartupLogo ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.StartupLogo, typeof( bool ), "Startup Logo", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.BlankScreen ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.BlankScreen, typeof( BlankScreen1 ), "Blank Screen", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.AutoPowerOff ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.AutoPowerOff, typeof( bool ), "Auto Power Off", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.AutoPowerOn ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.AutoPowerOn, typeof( bool ), "Auto Power On",
        ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.IREnable ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.IREnable, typeof( bool ), "IR Enable", ParameterFlags.ReadOnly );
      // Status and code readings carry only User, like the information entries below, so they drop
      // out of any Access-based filter.
      dictionary[ ProjectorCommand.ErrorStatus ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.ErrorStatus, typeof( ErrorStatus ), "Error Status", ParameterFlags.Read );
      dictionary[ ProjectorCommand.ErrorCode ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.ErrorCode, typeof( string ), "Error Code", ParameterFlags.Read );

      dictionary[ ProjectorCommand.OSDMenuPosition ] =
        new ParameterInfo( CommandCategory.Miscellaneous, ProjectorCommand.OSDMenuPosition, typeof( OSDMenuPosition ), "OSD Menu Position",
        ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.OSDTransparency ] =
        new ParameterInfo( CommandCategory.Miscellaneous, ProjectorCommand.OSDTransparency, typeof( OSDTransparency ), "OSD Transparency",
        ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.OSDTimer ] =
        new ParameterInfo( CommandCategory.Miscellaneous, ProjectorCommand.OSDTimer, typeof( OSDTimer ), "OSD Timer",
        ParameterFlags.ReadWrite );

      //Network
      dictionary[ ProjectorCommand.LanDhcp ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanDhcp, typeof( bool ), "Lan DHCP", ParameterFlags.ReadOnly );
      // The address entries are plain strings with User | Access but without ReadOnly, unlike the
      // DHCP and AMX switches beside them.
      dictionary[ ProjectorCommand.LanIp ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanIp, typeof( string ), "Lan IP", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.LanSubnet ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanSubnet, typeof( string ), "Lan Subnet", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.NetGateway ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.NetGateway, typeof( string ), "Net Gateway", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.NetDns ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.NetDns, typeof( string ), "Net DNS", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.NetMac ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.NetMac, typeof( string ), "Net MAC", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.AmxControl ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.AmxControl, typeof( bool ), "AMX Control", ParameterFlags.ReadOnly );

      //Information
      dictionary[ ProjectorCommand.ModelName ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.ModelName, typeof( string ), "Model name", ParameterFlags.Read );
      dictionary[ ProjectorCommand.SerialNumber ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.SerialNumber, typeof( string ), "Serial number", ParameterFlags.Read );
      dictionary[ ProjectorCommand.SoftwareVersion ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof( string ), "Software version", ParameterFlags.Read );
      dictionary[ ProjectorCommand.Signal ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.Signal, typeof( string ), "Signal", ParameterFlags.Read );
      dictionary[ ProjectorCommand.InputStatus ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.InputStatus, typeof( string ), "Input Status", ParameterFlags.Read );

      dictionary[ ProjectorCommand.Altitude ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.Altitude, typeof( string ), "Altitude", ParameterFlags.Read );
      dictionary[ ProjectorCommand.PowerInTemperature ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.PowerInTemperature, typeof( string ), "Power In Temperature", ParameterFlags.Read );
      dictionary[ ProjectorCommand.DmdTemperature ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.DmdTemperature, typeof( string ), "DMD Temperature", ParameterFlags.Read );
      dictionary[ ProjectorCommand.LampTemperature ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.LampTemperature, typeof( string ), "Laser Temperature", ParameterFlags.Read );

      dictionary[ ProjectorCommand.WheelSpeed ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.WheelSpeed, typeof( string ), "Wheel Speed", ParameterFlags.Read );
      dictionary[ ProjectorCommand.FanSpeed ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.FanSpeed, typeof( string ), "Fans Speed", ParameterFlags.Read );

      dictionary[ ProjectorCommand.WaterPumpSpeed1 ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.WaterPumpSpeed1, typeof( string ), "Water Pump Speed1", ParameterFlags.Read );
      dictionary[ ProjectorCommand.WaterPumpSpeed2 ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.WaterPumpSpeed2, typeof( string ), "Water Pump Speed2", ParameterFlags.Read );
      dictionary[ ProjectorCommand.WaterPumpSpeed3 ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.WaterPumpSpeed3, typeof( string ), "Water Pump Speed3", ParameterFlags.Read );
      dictionary[ ProjectorCommand.WaterPumpSpeed4 ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.WaterPumpSpeed4, typeof( string ), "Water Pump Speed4", ParameterFlags.Read );
      dictionary[ ProjectorCommand.WaterPumpSpeed5 ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.WaterPumpSpeed5, typeof( string ), "Water Pump Speed5", ParameterFlags.Read );
      dictionary[ ProjectorCommand.TotalHours ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.TotalHours, typeof( string ), "Total Hours", ParameterFlags.Read );

      //General
      dictionary[ ProjectorCommand.Blank ] =
        new ParameterInfo( CommandCategory.PowerManagement, ProjectorCommand.Blank, typeof( bool ), "Picture Mute", 0, 1, 0, ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.PowerStatus ] =
        new ParameterInfo( CommandCategory.PowerManagement, ProjectorCommand.PowerStatus, typeof( bool ), "Power status", ParameterFlags.ReadOnly );
      return dictionary;
    } // CreateParameterTable

    /// <summary>
    /// Retrieves a list of all the possible values for the specified parameter.
    /// </summary> 
    public static string[] GetParameterValues( ProjectorCommand parameter )
    {
      // The switch has only a default branch, so this method returns null for every parameter and
      // callers must handle null.
      switch( parameter )
      {
        default:
          break;
      }

      return null;
    } // GetParameterValues 

    /// <summary>
    /// Retrieves the parameters that fall into the given category
    /// </summary>
    public static List<ProjectorCommand> GetParameters( CommandCategory category )
    {
      // A new list is built on each call, so callers may change it without touching the shared
      // table.
      List<ProjectorCommand> parameters = new List<ProjectorCommand>();

      // Results follow the dictionary's enumeration order, which the Dictionary contract does not
      // promise to be insertion order, so callers that need a fixed order must sort.
      foreach( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters )
      {
        // Matching is by exact category value. An empty list comes back when no entry has that
        // category; the caller never receives null.
        if( parameter.Value.Category == category )
          parameters.Add( parameter.Key );
      }

      return parameters;
    } // GetParameters


    /// <summary>
    /// Retrieves all the parameters that have the speciallized flags set 
    /// </summary>
    public static List<ProjectorCommand> GetParameters( ParameterFlags flags )
    {
      List<ProjectorCommand> parameters = new List<ProjectorCommand>();

      foreach( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters )
      {
        // An entry matches only if every requested bit is set; extra bits on the entry are
        // allowed. For example, asking for User | Access returns Brightness (User | Access) and
        // InputSource (User | ReadOnly | Access) but not LampHours (User only). Passing no flags
        // at all matches every entry, including None.
        if( ( parameter.Value.Flags & flags ) == flags )
          parameters.Add( parameter.Key );
      }

      return parameters;
    } // GetParameters

    /// <summary>
    /// Retrieves all the parameters that have the speciallized flags set
    /// </summary>
    public static List<ProjectorCommand> GetParameters( Projector projector, ParameterFlags flags )
    {
      List<ProjectorCommand> parameters = new List<ProjectorCommand>();

      foreach( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters )
      {
        // The same rule applies here: all requested bits must be present on the entry. The
        // projector argument is not read, so the result depends only on the static table and the
        // flags.
        if( ( parameter.Value.Flags & flags ) == flags )
          parameters.Add( parameter.Key );
      }

      return parameters;
    } // GetParameters
   
    /// <summary>
    /// Retrieves the parameter information and meta data for the parameters of a given category
    /// </summary>
    public static ParameterInfo[] GetParameterInfo( CommandCategory category )
    {
      List<ParameterInfo> parameters = new List<ParameterInfo>();

      foreach( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters )
      {
        // The returned array is new on each call, but the ParameterInfo objects in it are the ones
        // held by the shared table, so changing one changes it for every caller.
        if( parameter.Value.Category == category )
          parameters.Add( parameter.Value );
      }

      // ToArray copies the list, so an empty category yields a zero-length array, never null.
      return parameters.ToArray();
    } // GetParameterInfo

    /// <summary>
    /// Retrieves a list of all the possible values for the specified parameter.
    /// </summary>
    public static string[] GetCommandValues( ProjectorCommand command )
    {
      // As with GetParameterValues, only the default branch exists, so null is returned for every
      // command.
      switch( command )
      {
        default:
          break;
      }

      return null;
    } // GetCommandValues

    /// <summary>
    /// Returns true if the specified <see cref="ProjectorCommand"/> can be used in conjunction with 3D
    /// </summary>
    /// <param name="parameter">The parameter to check</param>
    /// <returns>True if the specified <see cref="ProjectorCommand"/> can be used in conjunction with 3D</returns>
    public static bool Is3DParameter( ProjectorCommand parameter )
    {
      // Only these three commands count as usable with 3D; every other command, including ones
      // absent from the table, returns false.
      switch( parameter )
      {

        case ProjectorCommand.DarkImprove:
        case ProjectorCommand.Format3D:
        case ProjectorCommand.Invert3D:
          return true;
      }

      return false;
    } // Is3DParameter


    /// <summary>
    /// Returns true if the specified parameter is a read-only parameter
    /// </summary>
    public static bool IsReadOnlyParameter( ProjectorCommand parameter )
    {
      // This list is separate from the ReadOnly bit in the table, so the answer here can differ
      // from a flag-based filter for the same command.
      switch( parameter )
      {
        case ProjectorCommand.SoftwareVersion:
        case ProjectorCommand.ModelName:
        case ProjectorCommand.SerialNumber:
        case ProjectorCommand.Discovery:
        case ProjectorCommand.ProjectionOrientation:
          return true;
      }

      return false;
    } // IsReadOnlyParameter

    /// <summary>
    /// Retrieves the internal table of all known projector parameters
    /// </summary>
    public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
    {
      // The table is built on first read and the same dictionary instance is returned afterwards,
      // so any entry a caller adds, removes or replaces is seen by every later lookup and filter
      // in this class.
      get
    {
        // A null field means the table has not been built yet; once built it is never set back to
        // null here, so CreateParameterTable runs once per process unless the field is cleared
        // from inside this class.
        if( _parameters == null )
          _parameters = CreateParameterTable();

        return _parameters;
      }
    } // Parameters
  } // ProjectorParameters
} // DRATEREX.Projector.Model.InsightLaser8KG2
