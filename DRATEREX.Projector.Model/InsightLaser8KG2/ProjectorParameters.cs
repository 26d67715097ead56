/*
 * Builds one shared table on first use and answers lookups over it. Each entry maps a projector
 * command to a ParameterInfo holding its category, value type, display label, optional three
 * integer bounds and access flags. The Parameters property is the only way in: it calls
 * CreateParameterTable once while the backing field is still null, then hands back that same
 * dictionary on every later call. The GetParameters overloads and GetParameterInfo walk the
 * dictionary and filter it by category or by a flag mask. Is3DParameter and IsReadOnlyParameter
 * answer from fixed case lists without reading the table, and GetParameterValues and
 * GetCommandValues return null for every command.
 */
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.InsightLaser8KG2
{
  /// <summary>
  /// Provides a master list of all the parameters related to the projector
  /// </summary>
  public sealed class ProjectorParameters
  {
    /// <summary>
    /// Backing store for Parameters. It stays null until the first read of that property, then
    /// holds the dictionary CreateParameterTable returned; no code here assigns it again.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

    /// <summary>
    /// Creates a table with all known projector parameters.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
    {
      // Every entry below is written with the indexer, not Add. A second assignment to the same
      // command therefore replaces the earlier ParameterInfo instead of throwing, so keep each
      // command listed once or the later line silently wins.
      Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();

      // None gets an entry built with the single-argument constructor. A lookup of
      // ProjectorCommand.None through the Parameters indexer therefore finds a value rather than
      // raising KeyNotFoundException.
      dictionary[ProjectorCommand.None] = new ParameterInfo( ProjectorCommand.None );

      // Entries that are not integers use the overload without bounds: category, command, value
      // type, label and flags. Discovery is filed under CommandCategory.Lamp, so
      // GetParameters(CommandCategory.Lamp) returns it and the Information queries do not.
      dictionary[ ProjectorCommand.Discovery ] =
        new ParameterInfo( CommandCategory.Lamp, ProjectorCommand.Discovery, typeof( string ), "Discovery", ParameterFlags.Read );
      //Source
      dictionary[ ProjectorCommand.Input ] =
        new ParameterInfo( CommandCategory.Input, ProjectorCommand.Input, typeof( Input8k ), "Input source", 
        ParameterFlags.ReadOnly );
      // The input group is flagged ReadOnly in the table. IsReadOnlyParameter still returns false
      // for these commands, because it consults its own case list rather than these flags.
      dictionary[ ProjectorCommand.InputFormat ] =
        new ParameterInfo( CommandCategory.Input, ProjectorCommand.InputFormat, typeof( InputFormat ), "Input Format", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.InputTransFormat ] =
        new ParameterInfo( CommandCategory.Input, ProjectorCommand.InputTransFormat, typeof( InputTransFormat ), "Transfer Format", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.DigitalRange ] =
        new ParameterInfo( CommandCategory.Input, ProjectorCommand.DigitalRange, typeof( RGBRange ), "RGB Range", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.UpConvert ] =
        new ParameterInfo( CommandCategory.Input, ProjectorCommand.UpConvert, typeof( OnOff ), "Up Convert", ParameterFlags.ReadOnly );
      // TestPatternIF and PatternIF2 both sit in the Input category but carry different enum
      // types, PatternIF and TestPattern8K. Code that converts values must therefore go by each
      // entry's type, not by its category.
      dictionary[ ProjectorCommand.TestPatternIF ] =
        new ParameterInfo( CommandCategory.Input, ProjectorCommand.TestPatternIF, typeof( PatternIF ), "Pattern", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.PatternIF2 ] =
        new ParameterInfo( CommandCategory.Input, ProjectorCommand.PatternIF2, typeof( TestPattern8K ), "IF Pattern2", ParameterFlags.ReadOnly );

      // Each gamma entry names its own enum type. A caller filtering by CommandCategory.Image
      // receives them mixed with the bool and int picture entries further down.
      dictionary[ ProjectorCommand.GammaSel ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.GammaSel, typeof( GammaSel ), "Gamma Sel", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.GammaSDR ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.GammaSDR, typeof( GammaSDR ), "Gamma SDR", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.GammaHdrEOTF ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.GammaHdrEOTF, typeof( GammaHDREOTF ), "Gamma HdrEOTF", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.GammaHlg ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.GammaHlg, typeof( GammaHLG ), "Gamma HLG", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.GammaHdrRange ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.GammaHdrRange, typeof( GammaHDRRange ), "Gamma HdrRange", ParameterFlags.ReadOnly );

      // LensLock is the only entry in the Lens category, so GetParameters(CommandCategory.Lens)
      // returns a one-item list.
      dictionary[ ProjectorCommand.LensLock ] =
        new ParameterInfo( CommandCategory.Lens, ProjectorCommand.LensLock, typeof( bool ), "Lens Lock", ParameterFlags.ReadOnly );

      // DynamicBlack, Freeze, P8Enable and KneeOn are bool entries in the Image category and use
      // the overload without integer bounds.
      dictionary[ ProjectorCommand.DynamicBlack ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.DynamicBlack, typeof( bool ), "Dynamic Black", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.Freeze ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.Freeze, typeof( bool ), "Freeze", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.P8Enable ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.P8Enable, typeof( bool ), "P8 Enable", ParameterFlags.ReadOnly );

      dictionary[ ProjectorCommand.KneeOn ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.KneeOn, typeof( bool ), "Knee On", ParameterFlags.ReadOnly );
      // Integer entries use the overload with three integers after the label. In every such call
      // in this table the third lies between the first two, here 0 ≤ 95 ≤ 100, and a new entry
      // should keep that order.
      dictionary[ ProjectorCommand.KneePoint ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.KneePoint, typeof( int ), "Knee Point", 0, 100, 95, ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.KneeSlope ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.KneeSlope, typeof( int ), "Knee Slope", 0, 100, 50, ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.KneeSmooth ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.KneeSmooth, typeof( int ), "Knee Smooth", 0, 100, 0,
        ParameterFlags.ReadOnly );

      //Picture

      dictionary[ ProjectorCommand.Brightness ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.Brightness, typeof( int ), "Brightness", 0, 200, 0, ParameterFlags.ReadWrite );
      // The picture block switches to ReadWrite and mostly uses the span 0 to 200. Brightness
      // differs by having 0 as its third integer, while Contrast, Saturation and Hue have 100.
      dictionary[ ProjectorCommand.Contrast ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.Contrast, typeof( int ), "Contrast", 0, 200, 100,  ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Saturation ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.Saturation, typeof( int ), "Saturation", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Hue ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.Hue, typeof( int ), "Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      // Sharpness is the one picture control with the much narrower span 0 to 10, its third
      // integer being 0.
      dictionary[ ProjectorCommand.Sharpness ] =
        new ParameterInfo( CommandCategory.Image, ProjectorCommand.Sharpness, typeof( int ), "Sharpness", 0, 10, 0, ParameterFlags.ReadWrite );

      // Lift and gain entries live in CommandCategory.Color.
      // GetParameterInfo(CommandCategory.Color) returns these six together with ColorSpace,
      // ColorTemp and ColorMode, nine items in all.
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
      // ColorSpace is flagged ReadOnly while its neighbours ColorTemp and ColorMode are ReadWrite,
      // so the Color category mixes two flag values.
      dictionary[ ProjectorCommand.ColorSpace ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.ColorSpace, typeof( ColorSpace2 ), "Color Space", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.ColorTemp ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.ColorTemp, typeof( ColorTemp ), "Colour Temperature", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.ColorMode ] =
        new ParameterInfo( CommandCategory.Color, ProjectorCommand.ColorMode, typeof( ColorMode2 ), "Colour Mode", ParameterFlags.ReadWrite );

      // The ColorMax category groups the ColorMax mode selector with the MCGD set and two TCGD
      // sets. Each coordinate is an int from 0 to 999 with 0 as its third integer.
      dictionary[ ProjectorCommand.ColorMax ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.ColorMax, typeof( ColorMax3 ), "Colour Max", ParameterFlags.ReadWrite );
      // MCGD data numbers do not follow label order. Data3/Data4 carry RX/RY, Data1/Data2 GX/GY,
      // Data5/Data6 BX/BY and Data7/Data8 WX/WY, so match on the command, not on its numeric
      // suffix.
      dictionary[ ProjectorCommand.McgdData3 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.McgdData3, typeof( int ), "MCGD RX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdData4 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.McgdData4, typeof( int ), "MCGD RY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdData1 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.McgdData1, typeof( int ), "MCGD GX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdData2 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.McgdData2, typeof( int ), "MCGD GY", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.McgdData5 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.McgdData5, typeof( int ), "MCGD BX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdData6 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.McgdData6, typeof( int ), "MCGD BY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdData7 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.McgdData7, typeof( int ), "MCGD WX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.McgdData8 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.McgdData8, typeof( int ), "MCGD WY", 0, 999, 0, ParameterFlags.ReadWrite );
      // Tcgd1 follows the same numbering with three more colours: 3/4 R, 1/2 G, 5/6 B, 13/14 C,
      // 9/10 M, 11/12 Y and 7/8 W, fourteen commands in all.
      dictionary[ ProjectorCommand.Tcgd1Data3 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data3, typeof( int ), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.Tcgd1Data4 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data4, typeof( int ), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data1 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data1, typeof( int ), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data2 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data2, typeof( int ), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data5 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data5, typeof( int ), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.Tcgd1Data6 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data6, typeof( int ), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite );
      // The cyan pair, Tcgd1Data13 and Tcgd1Data14, sits between blue and magenta in the listing,
      // though its numbers are the highest of the set.
      dictionary[ ProjectorCommand.Tcgd1Data13 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data13, typeof( int ), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data14 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data14, typeof( int ), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data9 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data9, typeof( int ), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data10 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data10, typeof( int ), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.Tcgd1Data11 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data11, typeof( int ), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data12 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data12, typeof( int ), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data7 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data7, typeof( int ), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd1Data8 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd1Data8, typeof( int ), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite );
      // Tcgd2 reuses the labels of Tcgd1 exactly; both Tcgd1Data3 and Tcgd2Data3 show "TCGD RX".
      // The label alone cannot tell the two sets apart, so anything that displays or searches them
      // needs the ProjectorCommand key.
      dictionary[ ProjectorCommand.Tcgd2Data3 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data3, typeof( int ), "TCGD RX", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.Tcgd2Data4 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data4, typeof( int ), "TCGD RY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data1 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data1, typeof( int ), "TCGD GX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data2 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data2, typeof( int ), "TCGD GY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data5 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data5, typeof( int ), "TCGD BX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data6 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data6, typeof( int ), "TCGD BY", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.Tcgd2Data13 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data13, typeof( int ), "TCGD CX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data14 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data14, typeof( int ), "TCGD CY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data9 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data9, typeof( int ), "TCGD MX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data10 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data10, typeof( int ), "TCGD MY", 0, 999, 0, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.Tcgd2Data11 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data11, typeof( int ), "TCGD YX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data12 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data12, typeof( int ), "TCGD YY", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data7 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data7, typeof( int ), "TCGD WX", 0, 999, 0, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.Tcgd2Data8 ] =
        new ParameterInfo( CommandCategory.ColorMax, ProjectorCommand.Tcgd2Data8, typeof( int ), "TCGD WY", 0, 999, 0, ParameterFlags.ReadWrite );
      // The ManualColorMatching hues span 0 to 200 with 100 as the third integer. The saturation,
      // gain and white balance entries that follow span 0 to 100 with 50, so each group takes the
      // midpoint of its span as that integer.
      dictionary[ ProjectorCommand.HSGHueRed ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueRed, typeof( int ), "Red Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGHueGreen ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueGreen, typeof( int ), "Green Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGHueBlue ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueBlue, typeof( int ), "Blue Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGHueCyan ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueCyan, typeof( int ), "Cyan Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGHueMagenta ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueMagenta, typeof( int ), "Magenta Hue", 0, 200, 100, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.HSGHueYellow ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGHueYellow, typeof( int ), "Yellow Hue", 0, 200, 100, ParameterFlags.ReadWrite );
      // Saturation and gain each have the same six colours as hue: red, green, blue, cyan, magenta
      // and yellow.
      dictionary[ ProjectorCommand.HSGSaturationRed ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationRed, typeof( int ), "Red Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGSaturationGreen ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationGreen, typeof( int ), "Green Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGSaturationBlue ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationBlue, typeof( int ), "Blue Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGSaturationCyan ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationCyan, typeof( int ), "Cyan Saturation", 0, 100, 50, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.HSGSaturationMagenta ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationMagenta, typeof( int ), "Magenta Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGSaturationYellow ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGSaturationYellow, typeof( int ), "Yellow Saturation", 0, 100, 50, ParameterFlags.ReadWrite );
      // The gain entries here reuse labels like "Red Gain" that closely resemble the Color
      // category's "Red gain". Their ManualColorMatching category and 0 to 100 span set them apart
      // from the 0 to 200 Color entries.
      dictionary[ ProjectorCommand.HSGGainRed ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainRed, typeof( int ), "Red Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGGainGreen ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainGreen, typeof( int ), "Green Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGGainBlue ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainBlue, typeof( int ), "Blue Gain", 0, 100, 50, ParameterFlags.ReadWrite );

      dictionary[ ProjectorCommand.HSGGainCyan ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainCyan, typeof( int ), "Cyan Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGGainMagenta ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainMagenta, typeof( int ), "Magenta Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGGainYellow ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGGainYellow, typeof( int ), "Yellow Gain", 0, 100, 50, ParameterFlags.ReadWrite );
      // White balance covers only red, green and blue, against six colours for hue, saturation and
      // gain. That gives 21 ManualColorMatching commands in total.
      dictionary[ ProjectorCommand.HSGWhiteBalanceRed ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceRed, typeof( int ), "White Balance Red", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGWhiteBalanceGreen ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceGreen, typeof( int ), "White Balance Green", 0, 100, 50, ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.HSGWhiteBalanceBlue ] =
        new ParameterInfo( CommandCategory.ManualColorMatching, ProjectorCommand.HSGWhiteBalanceBlue, typeof( int ), "White Balance Blue", 0, 100, 50, ParameterFlags.ReadWrite );

      //Screen
      dictionary[ ProjectorCommand.BlankingT ] =
        new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingT, typeof( int ), "Top Blanking", 0, 1140, 0,
        ParameterFlags.ReadOnly );
      // Top and bottom blanking share the upper integer 1140, left and right share 2560, and all
      // four are ReadOnly with 0 as their third integer.
      dictionary[ ProjectorCommand.BlankingB ] =
        new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingB, typeof( int ), "Bottom Blanking", 0, 1140, 0,
        ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.BlankingL ] =
        new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingL, typeof( int ), "Left Blanking", 0, 2560, 0,
        ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.BlankingR ] =
        new ParameterInfo( CommandCategory.Blanking, ProjectorCommand.BlankingR, typeof( int ), "Right Blanking", 0, 2560, 0, ParameterFlags.ReadOnly );

      // LaserMode is an enum entry. LaserPower below is the only integer entry in the table whose
      // first integer is not zero: 40, with 100 as the second and 80 as the third.
      dictionary[ ProjectorCommand.LaserMode ] =
        new ParameterInfo( CommandCategory.Laser, ProjectorCommand.LaserMode, typeof( LaserMode ), "Laser mode", ParameterFlags.ReadOnly );
      dictionary[ ProjectorCommand.LaserPower ] =
        new ParameterInfo( CommandCategory.Laser, ProjectorCommand.LaserPower, typeof( int ), "Laser power", 40, 100, 80,
        ParameterFlags.ReadOnly );

      // The hour counters are typed as string and flagged Read, not ReadOnly like LaserMode and
      // LaserPower, so the Laser category also mixes two flag values.
      dictionary[ ProjectorCommand.LaserHours ] =
        new ParameterInfo( CommandCategory.Laser, ProjectorCommand.LaserHours, typeof( string ), "Laser Hours", ParameterFlags.Read );
      dictionary[ ProjectorCommand.FilterHours ] =
        new ParameterInfo( CommandCategory.Laser, ProjectorCommand.FilterHours, typeof( string ), "Filter Hours", ParameterFlags.Read );

      //System
      dictionary[ ProjectorCommand.HighAltitude ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof( Altitude1 ), "High  Altitude", ParameterFlags.ReadOnly );
      // Orientation is flagged ReadOnly here and is also one of the five commands
      // IsReadOnlyParameter names. The other setup entries, such as StartupLogo and IREnable, are
      // ReadOnly in the table but absent from that list.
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
      // ErrorStatus is typed by its own enum, while ErrorCode is a plain string; both are flagged
      // Read.
      dictionary[ ProjectorCommand.ErrorStatus ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.ErrorStatus, typeof( ErrorStatus ), "Error Status", ParameterFlags.Read );
      dictionary[ ProjectorCommand.ErrorCode ] =
        new ParameterInfo( CommandCategory.Setup, ProjectorCommand.ErrorCode, typeof( string ), "Error Code", ParameterFlags.Read );

      // The three OSD entries have their own OSD category and are all enum-typed ReadWrite
      // settings.
      dictionary[ ProjectorCommand.OSDMenuPos ] =
        new ParameterInfo( CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof( OSDMenuPosition ), "OSD Menu Position",
        ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.OSDTransparency ] =
        new ParameterInfo( CommandCategory.OSD, ProjectorCommand.OSDTransparency, typeof( OSDTransparency ), "OSD Transparency",
        ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.OSDTimer ] =
        new ParameterInfo( CommandCategory.OSD, ProjectorCommand.OSDTimer, typeof( OSDTimer ), "OSD Timer",
        ParameterFlags.ReadWrite );

      //Network
      dictionary[ ProjectorCommand.LanDHCP ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanDHCP, typeof( bool ), "Lan DHCP", ParameterFlags.ReadOnly );
      // LanDHCP above is a ReadOnly bool, while the address strings here are ReadWrite. The table
      // only records their type as string and does no format check of any value.
      dictionary[ ProjectorCommand.LanIP ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanIP, typeof( string ), "Lan IP", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.LanSubnet ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanSubnet, typeof( string ), "Lan Subnet", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.LanGateway ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanGateway, typeof( string ), "Net Gateway", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.LanDNS ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanDNS, typeof( string ), "Net DNS", ParameterFlags.ReadWrite );
      dictionary[ ProjectorCommand.LanMac ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanMac, typeof( string ), "Net MAC", ParameterFlags.ReadWrite );
      // LanAmxControl is the second bool entry of the Network category and, like LanDHCP, is
      // flagged ReadOnly.
      dictionary[ ProjectorCommand.LanAmxControl ] =
        new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof( bool ), "AMX Control", ParameterFlags.ReadOnly );

      //Information
      dictionary[ ProjectorCommand.ModelName ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.ModelName, typeof( string ), "Model name", ParameterFlags.Read );
      // ModelName, SerialNumber and SoftwareVersion carry the Read flag here and also appear in
      // the IsReadOnlyParameter list.
      dictionary[ ProjectorCommand.SerialNumber ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.SerialNumber, typeof( string ), "Serial number", ParameterFlags.Read );
      dictionary[ ProjectorCommand.SoftwareVersion ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof( string ), "Software version", ParameterFlags.Read );
      dictionary[ ProjectorCommand.Signal ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.Signal, typeof( string ), "Signal", ParameterFlags.Read );
      dictionary[ ProjectorCommand.InputStatus ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.InputStatus, typeof( string ), "Input Status", ParameterFlags.Read );

      // AtmosphereAltitude is a string in Information and differs from HighAltitude in Setup,
      // which is typed by the Altitude1 enum.
      dictionary[ ProjectorCommand.AtmosphereAltitude ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.AtmosphereAltitude, typeof( string ), "Altitude", ParameterFlags.Read );
      dictionary[ ProjectorCommand.PowerInTemperature ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.PowerInTemperature, typeof( string ), "Power In Temperature", ParameterFlags.Read );
      dictionary[ ProjectorCommand.DmdTemperature ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.DmdTemperature, typeof( string ), "DMD Temperature", ParameterFlags.Read );
      dictionary[ ProjectorCommand.LaserTemp ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.LaserTemp, typeof( string ), "Laser Temperature", ParameterFlags.Read );

      // Every Information entry is a string flagged Read, including measurements such as speeds
      // and temperatures, so callers parse any numbers themselves.
      dictionary[ ProjectorCommand.WheelSpeed ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.WheelSpeed, typeof( string ), "Wheel Speed", ParameterFlags.Read );
      dictionary[ ProjectorCommand.FanSpeed ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.FanSpeed, typeof( string ), "Fans Speed", ParameterFlags.Read );

      // The five pump speeds are separate commands with labels ending 1 to 5, all strings in the
      // Information category.
      dictionary[ ProjectorCommand.WaterPumpSpeed ] =
        new ParameterInfo( CommandCategory.Information, ProjectorCommand.WaterPumpSpeed, typeof( string ), "Water Pump Speed1", ParameterFlags.Read );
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
      // Blank above is the only bool entry given integer bounds (0, 1, 0). PowerState uses the
      // bool overload without them, and both fall in PowerManagement.
      dictionary[ ProjectorCommand.PowerState ] =
        new ParameterInfo( CommandCategory.PowerManagement, ProjectorCommand.PowerState, typeof( bool ), "Power status", ParameterFlags.ReadOnly );
      // The filled dictionary goes back to the Parameters getter, which stores it in _parameters
      // for all later lookups.
      return dictionary;
    } // CreateParameterTable

    /// <summary>
    /// Retrieves a list of all the possible values for the specified parameter.
    /// </summary> 
    public static string[] GetParameterValues( ProjectorCommand parameter )
    {
      // The switch has only a default branch, so control always reaches the return below whatever
      // command is passed.
      switch( parameter )
      {
        default:
          break;
      }

      // Every command yields null, including those with enum types in the table, so callers must
      // check for null before reading the array.
      return null;
    } // GetParameterValues 

    /// <summary>
    /// Retrieves the parameters that fall into the given category
    /// </summary>
    public static List<ProjectorCommand> GetParameters( CommandCategory category )
    {
      // A fresh list is built on each call, so callers may change it without touching the shared
      // table. A category with no entries yields an empty list, never null.
      List<ProjectorCommand> parameters = new List<ProjectorCommand>();

      // Reading Parameters here builds the table on the first call if nothing has read the
      // property before.
      foreach( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters )
      {
        // The match is plain enum equality on the entry's Category. Results follow the
        // dictionary's enumeration order, which Dictionary does not promise to equal insertion
        // order.
        if( parameter.Value.Category == category )
          parameters.Add( parameter.Key );
      }

      // Only keys are returned; labels, types and bounds are found through Parameters or
      // GetParameterInfo.
      return parameters;
    } // GetParameters


    /// <summary>
    /// Retrieves all the parameters that have the speciallized flags set 
    /// </summary>
    public static List<ProjectorCommand> GetParameters( ParameterFlags flags )
    {
      // As in the category overload, each call gets its own list, empty when nothing matches.
      List<ProjectorCommand> parameters = new List<ProjectorCommand>();

      foreach( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters )
      {
        // An entry qualifies only when its Flags contain every bit of the mask. With a two-bit
        // mask, an entry carrying just one of those bits is skipped. A mask of zero makes the test
        // true for every entry, None included.
        if( ( parameter.Value.Flags & flags ) == flags )
          parameters.Add( parameter.Key );
      }

      // The list holds commands in dictionary enumeration order.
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
        // This is the same all-bits test as the overload above, so both return the same commands
        // for the same flags.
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
      // This collects the table values rather than the keys. An empty category gives a zero-length
      // array, not null.
      List<ParameterInfo> parameters = new List<ParameterInfo>();

      foreach( KeyValuePair<ProjectorCommand, ParameterInfo> parameter in Parameters )
      {
        // Category equality is the same test GetParameters(CommandCategory) uses, so both methods
        // select the same entries for a given category.
        if( parameter.Value.Category == category )
          parameters.Add( parameter.Value );
      }

      // ToArray copies the matches into an array sized exactly to their count.
      return parameters.ToArray();
    } // GetParameterInfo

    /// <summary>
    /// Retrieves a list of all the possible values for the specified parameter.
    /// </summary>
    public static string[] GetCommandValues( ProjectorCommand command )
    {
      // As in GetParameterValues, the switch has only a default branch, and the method returns
      // null for every command.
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
      // This answers from a fixed list and does not read the table. DarkImprove, Format3D and
      // Invert_3D have no entries in it, so Parameters[...] for any of them would throw
      // KeyNotFoundException.
      switch( parameter )
      {

        case ProjectorCommand.DarkImprove:
        case ProjectorCommand.Format3D:
        case ProjectorCommand.Invert_3D:
          return true;
      }

      // Any other command, including None and every command in the table, yields false.
      return false;
    } // Is3DParameter


    /// <summary>
    /// Returns true if the specified parameter is a read-only parameter
    /// </summary>
    public static bool IsReadOnlyParameter( ProjectorCommand parameter )
    {
      // The answer comes from this case list, not from the Flags stored in the table. Input,
      // flagged ReadOnly there, returns false here, while ModelName, flagged Read, returns true.
      switch( parameter )
      {
        // Of the five commands listed, only Orientation is ReadOnly in the table; SoftwareVersion,
        // ModelName, SerialNumber and Discovery carry Read.
        case ProjectorCommand.SoftwareVersion:
        case ProjectorCommand.ModelName:
        case ProjectorCommand.SerialNumber:
        case ProjectorCommand.Discovery:
        case ProjectorCommand.Orientation:
          return true;
      }

      return false;
    } // IsReadOnlyParameter

    /// <summary>
    /// Retrieves the internal table of all known projector parameters
    /// </summary>
    public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
    {
      // The first read builds the table and every later read returns the stored instance. All
      // callers share one dictionary and see any change made through it.
      get
    {
        // The null test is the only guard, so the table is built whenever _parameters is null at
        // the time of a read.
        if( _parameters == null )
          _parameters = CreateParameterTable();

        // The same dictionary object is returned each time after the first build.
        return _parameters;
      }
    } // Parameters
  } // ProjectorParameters
} // DRATEREX.Projector.Model.InsightLaser8KG2
