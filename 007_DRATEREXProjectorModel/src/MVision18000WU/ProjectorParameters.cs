using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision18000WU
{
  /// <summary>
  /// Static lookup table keyed by ProjectorCommand. It describes each setting or readout by group,
  /// value type, label, numbers and flags, and it is the single source the query methods read.
  /// </summary>
  public sealed class ProjectorParameters
  {
    /// <summary>
    /// Stays null until the first successful read of Parameters. Afterwards it holds the one table
    /// every caller shares.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
    /// <summary>
    /// Callers get the live dictionary, not a copy. Anything added, removed or replaced through it
    /// changes what every later lookup and every Get method below sees. Changing it while one of
    /// those methods is enumerating makes that enumeration throw InvalidOperationException.
    /// </summary>
    public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
      get {
        // The table is built on the first read of Parameters, and that same instance is handed out
        // from then on. If CreateParameterTable throws, for instance because two rows share a key,
        // the assignment below never happens. _parameters then stays null, and every later read
        // rebuilds the table and throws again, so the error repeats on each access rather than
        // occurring once.
        if (_parameters == null)
          _parameters = CreateParameterTable();
        // Non-null on every path that returns: either the table built just now or the one built
        // earlier.
        return _parameters;
      }
    }

    /// <summary>
    /// Called from the Parameters getter until one build succeeds. The blank lines between rows are
    /// only for reading. The category argument in each row is what GetParameters and
    /// GetParameterInfo filter on.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
    {
      // Each ProjectorCommand may appear only once. The collection initializer calls Add for every
      // row, and a repeated key throws ArgumentException, which aborts the whole table. Labels
      // need not be unique: "TCGD RX" appears in both the IBT709 and IBT2020 gamut groups, and
      // "Top blanking" appears twice under Blanking. Look entries up by command, never by label.
      // Rows pass no numbers, two numbers or three numbers before the flags, and C# overload
      // resolution picks a different ParameterInfo constructor for each count, so keep the count
      // matched to the overload intended when adding a row. The flags decide which flag queries
      // return a row. "Save Preset" carries Savable alone, so a query for Savable | Cachable
      // leaves it out. The readouts carry only Informational.
      return new Dictionary<ProjectorCommand, ParameterInfo>() {
        { ProjectorCommand.A000_ErrorResponce, new ParameterInfo(ProjectorCommand.A000_ErrorResponce )},
        { ProjectorCommand.A120_Discovery, new ParameterInfo(CommandCategory.Project, ProjectorCommand.A120_Discovery, typeof(string), "Discovery", ParameterFlags.Informational )},
        { ProjectorCommand.A001_Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.A001_Input, typeof(InputMV), "Input source", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable)},
        { ProjectorCommand.A00B_TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.A00B_TestPattern, typeof(TestPattern2), "Test pattern", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable)},

        { ProjectorCommand.A0C3_LensLock, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.A0C3_LensLock, typeof(bool), "Lens lock", 0, 1, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable)},
        { ProjectorCommand.A0B6_LensType, new ParameterInfo(CommandCategory.Lens, ProjectorCommand.A0B6_LensType, typeof(LensTypeMV), "Lens Type", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable)},

        { ProjectorCommand.A022_ColorSpace, new ParameterInfo(CommandCategory.Color, ProjectorCommand.A022_ColorSpace, typeof(ColorSpace), "Color Space", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A023_ColorMode, new ParameterInfo(CommandCategory.Color, ProjectorCommand.A023_ColorMode, typeof(ColorMode), "Colour Mode", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A028_ColorTemp, new ParameterInfo(CommandCategory.Color, ProjectorCommand.A028_ColorTemp, typeof(ColorTemp), "Colour Temperature", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A024_ColorMax, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.A024_ColorMax, typeof(ColorMax), "ColorMax", ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A16A_MCGDRX, new ParameterInfo(CommandCategory.ColorMatchingColorGamutDefault, ProjectorCommand.A16A_MCGDRX, typeof(int), "MCGD RX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A16B_MCGDRY, new ParameterInfo(CommandCategory.ColorMatchingColorGamutDefault, ProjectorCommand.A16B_MCGDRY, typeof(int), "MCGD RY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A16C_MCGDGX, new ParameterInfo(CommandCategory.ColorMatchingColorGamutDefault, ProjectorCommand.A16C_MCGDGX, typeof(int), "MCGD GX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A16D_MCGDGY, new ParameterInfo(CommandCategory.ColorMatchingColorGamutDefault, ProjectorCommand.A16D_MCGDGY, typeof(int), "MCGD GY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A16E_MCGDBX, new ParameterInfo(CommandCategory.ColorMatchingColorGamutDefault, ProjectorCommand.A16E_MCGDBX, typeof(int), "MCGD BX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A16F_MCGDBY, new ParameterInfo(CommandCategory.ColorMatchingColorGamutDefault, ProjectorCommand.A16F_MCGDBY, typeof(int), "MCGD BY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A170_MCGDWX, new ParameterInfo(CommandCategory.ColorMatchingColorGamutDefault, ProjectorCommand.A170_MCGDWX, typeof(int), "MCGD WX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A171_MCGDWY, new ParameterInfo(CommandCategory.ColorMatchingColorGamutDefault, ProjectorCommand.A171_MCGDWY, typeof(int), "MCGD WY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A173_TCGDRX, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A173_TCGDRX, typeof(int), "TCGD RX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A174_TCGDRY, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A174_TCGDRY, typeof(int), "TCGD RY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A175_TCGDGX, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A175_TCGDGX, typeof(int), "TCGD GX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A176_TCGDGY, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A176_TCGDGY, typeof(int), "TCGD GY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A177_TCGDBX, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A177_TCGDBX, typeof(int), "TCGD BX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A178_TCGDBY, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A178_TCGDBY, typeof(int), "TCGD BY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A179_TCGDCX, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A179_TCGDCX, typeof(int), "TCGD CX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A17A_TCGDCY, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A17A_TCGDCY, typeof(int), "TCGD CY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A17B_TCGDMX, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A17B_TCGDMX, typeof(int), "TCGD MX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A17C_TCGDMY, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A17C_TCGDMY, typeof(int), "TCGD MY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A17D_TCGDYX, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A17D_TCGDYX, typeof(int), "TCGD YX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A17E_TCGDYY, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A17E_TCGDYY, typeof(int), "TCGD YY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A17F_TCGDWX, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A17F_TCGDWX, typeof(int), "TCGD WX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A180_TCGDWY, new ParameterInfo(CommandCategory.ColorMatchingIBT709ColorGamutDefault, ProjectorCommand.A180_TCGDWY, typeof(int), "TCGD WY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A182_TCGD2RX, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A182_TCGD2RX, typeof(int), "TCGD RX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A183_TCGD2RY, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A183_TCGD2RY, typeof(int), "TCGD RY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A184_TCGD2GX, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A184_TCGD2GX, typeof(int), "TCGD GX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A185_TCGD2GY, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A185_TCGD2GY, typeof(int), "TCGD GY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A186_TCGD2BX, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A186_TCGD2BX, typeof(int), "TCGD BX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A187_TCGD2BY, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A187_TCGD2BY, typeof(int), "TCGD BY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A188_TCGD2CX, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A188_TCGD2CX, typeof(int), "TCGD CX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A189_TCGD2CY, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A189_TCGD2CY, typeof(int), "TCGD CY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A18A_TCGD2MX, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A18A_TCGD2MX, typeof(int), "TCGD MX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A18B_TCGD2MY, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A18B_TCGD2MY, typeof(int), "TCGD MY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A18C_TCGD2YX, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A18C_TCGD2YX, typeof(int), "TCGD YX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A18D_TCGD2YY, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A18D_TCGD2YY, typeof(int), "TCGD YY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A18E_TCGD2WX, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A18E_TCGD2WX, typeof(int), "TCGD WX", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A18F_TCGD2WY, new ParameterInfo(CommandCategory.ColorMatchingIBT2020ColorGamutDefault, ProjectorCommand.A18F_TCGD2WY, typeof(int), "TCGD WY", 0, 999,  0, ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A1A9_AutoTestPattern, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1A9_AutoTestPattern, typeof(bool), "Auto Test Pattern", 0, 1, 0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1E6_Hue_R, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1E6_Hue_R, typeof(int), "Red Hue", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1E7_Hue_G, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1E7_Hue_G, typeof(int), "Green Hue", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1E8_Hue_B, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1E8_Hue_B, typeof(int), "Blue Hue", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1E9_Hue_C, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1E9_Hue_C, typeof(int), "Cyan Hue", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1EA_Hue_M, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1EA_Hue_M, typeof(int), "Magenta Hue", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1EB_Hue_Y, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1EB_Hue_Y, typeof(int), "Yellow Hue", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1EC_Saturation_R, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1EC_Saturation_R, typeof(int), "Red Saturation", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1ED_Saturation_G, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1ED_Saturation_G, typeof(int), "Green Saturation", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1EE_Saturation_B, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1EE_Saturation_B, typeof(int), "Blue Saturation", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1EF_Saturation_C, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1EF_Saturation_C, typeof(int), "Cyan Saturation", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F0_Saturation_M, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F0_Saturation_M, typeof(int), "Magenta Saturation", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F1_Saturation_Y, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F1_Saturation_Y, typeof(int), "Yellow Saturation", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F2_Gain_R, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F2_Gain_R, typeof(int), "Red Gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F3_Gain_G, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F3_Gain_G, typeof(int), "Green Gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F4_Gain_B, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F4_Gain_B, typeof(int), "Blue Gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F5_Gain_C, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F5_Gain_C, typeof(int), "Cyan Gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F6_Gain_M, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F6_Gain_M, typeof(int), "Magenta Gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F7_Gain_Y, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F7_Gain_Y, typeof(int), "Yellow Gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F8_White_R, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F8_White_R, typeof(int), "White Balance Red", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1F9_White_G, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1F9_White_G, typeof(int), "White Balance Green", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1FA_White_B, new ParameterInfo(CommandCategory.ColorDynamic, ProjectorCommand.A1FA_White_B, typeof(int), "White Balance Blue", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A037_GainR, new ParameterInfo(CommandCategory.GainLift, ProjectorCommand.A037_GainR, typeof(int), "Red gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A038_GainG, new ParameterInfo(CommandCategory.GainLift, ProjectorCommand.A038_GainG, typeof(int), "Green gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A039_GainB, new ParameterInfo(CommandCategory.GainLift, ProjectorCommand.A039_GainB, typeof(int), "Blue gain", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A034_LiftR, new ParameterInfo(CommandCategory.GainLift, ProjectorCommand.A034_LiftR, typeof(int), "Red lift", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A035_LiftG, new ParameterInfo(CommandCategory.GainLift, ProjectorCommand.A035_LiftG, typeof(int), "Green lift", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A036_LiftB, new ParameterInfo(CommandCategory.GainLift, ProjectorCommand.A036_LiftB, typeof(int), "Blue lift", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A00F_Brightness, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A00F_Brightness, typeof(int), "Brightness", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A011_Contrast, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A011_Contrast, typeof(int), "Contrast", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A012_Gamma, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A012_Gamma, typeof(Gamma), "Gamma", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A01C_Hue, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A01C_Hue, typeof(int), "Hue", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A01D_Saturation, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A01D_Saturation, typeof(int), "Saturation", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0AC_Freeze, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A0AC_Freeze, typeof(bool), "Freeze", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A13B_PictureMode, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A13B_PictureMode, typeof(PicMode), "Picture mode", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A13D_DynamicBlack, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A13D_DynamicBlack, typeof(bool), "Dynamic black", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A244_PictureLightOffTimer, new ParameterInfo(CommandCategory.Picture, ProjectorCommand.A244_PictureLightOffTimer, typeof(LightOffTimer), "Light Off Timer", ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A06C_LaserMode, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.A06C_LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A06B_LaserPower, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.A06B_LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A070_LaserHours, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.A070_LaserHours, typeof(int), "Laser Hours", ParameterFlags.Informational) },
        { ProjectorCommand.A237_LaserPowerBrightnessConst, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.A237_LaserPowerBrightnessConst, typeof(bool), "Constant brightness", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A0F0_OverScanPercentage, new ParameterInfo(CommandCategory.AdvancedZoom, ProjectorCommand.A0F0_OverScanPercentage, typeof(Overscan), "Overscan percentage", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A03A_AspectRatio, new ParameterInfo(CommandCategory.AdvancedZoom, ProjectorCommand.A03A_AspectRatio, typeof(AspectRatio), "Aspect Ratio", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1B2_DigitalZoom, new ParameterInfo(CommandCategory.AdvancedZoom, ProjectorCommand.A1B2_DigitalZoom, typeof(int), "Digital Zoom", 0, 100, 0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1AE_DigitalPan, new ParameterInfo(CommandCategory.AdvancedZoom, ProjectorCommand.A1AE_DigitalPan, typeof(int), "Digital Pan", -320, 320, 0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1B0_DigitalShift, new ParameterInfo(CommandCategory.AdvancedZoom, ProjectorCommand.A1B0_DigitalShift, typeof(int), "Digital Shift", -200, 200, 0, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1AF_DigitalPanFull, new ParameterInfo(CommandCategory.AdvancedZoom, ProjectorCommand.A1AF_DigitalPanFull, typeof(int), "Digital Pan Bounds", -1000, 1000, 320, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1B1_DigitalShiftFull, new ParameterInfo(CommandCategory.AdvancedZoom, ProjectorCommand.A1B1_DigitalShiftFull, typeof(int), "Digital Shift Bounds", -1000, 1000, 200, ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A230_HDMI_EDIDMode, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.A230_HDMI_EDIDMode, typeof(EdidMode), "Edid Mode HDMI", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A231_HDMI2_EDIDMode, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.A231_HDMI2_EDIDMode, typeof(EdidMode), "Edid Mode HDMI2", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A234_DP_EDIDMode, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.A234_DP_EDIDMode, typeof(EdidMode), "Edid Mode DRATEREX", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A235_HDBT_EDIDMode, new ParameterInfo(CommandCategory.Edid, ProjectorCommand.A235_HDBT_EDIDMode, typeof(EdidMode), "Edid Mode HDBT", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A140_Tracking, new ParameterInfo(CommandCategory.Signal, ProjectorCommand.A140_Tracking, typeof(int), "Tracking", 0, 200, 100, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A141_SyncLevel, new ParameterInfo(CommandCategory.Signal, ProjectorCommand.A141_SyncLevel, typeof(int), "Sync Level", 0, 200, 100, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0EF_PhaseVGA, new ParameterInfo(CommandCategory.Signal, ProjectorCommand.A0EF_PhaseVGA, typeof(int), "VGA Phase", 0, 200, 100, ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A1B5_WarpMode, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A1B5_WarpMode, typeof(WarpMode), "Warp mode", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A03E_H_Keystone, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A03E_H_Keystone, typeof(int), "H-Keystone", -600, 600, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A03F_V_Keystone, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A03F_V_Keystone, typeof(int), "V-Keystone", -400, 400, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A04F_Rotation_Value, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A04F_Rotation_Value, typeof(int), "Rotation angle", -100, 100, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A042_HPincushion, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A042_HPincushion, typeof(int), "Horizontal pin barrel", -150, 300, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A043_VPincushion, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A043_VPincushion, typeof(int), "Vertical pin barrel", -150, 300, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A047_Position_UL_H, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A047_Position_UL_H, typeof(int), "Up-Left X", -192, 192, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A048_Position_UL_V, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A048_Position_UL_V, typeof(int), "Up-Left Y", -120, 120, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A049_Position_UR_H, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A049_Position_UR_H, typeof(int), "Up-Right X", -192, 192, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A04A_Position_UR_V, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A04A_Position_UR_V, typeof(int), "Up-Right Y", -120, 120, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A04B_Position_LL_H, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A04B_Position_LL_H, typeof(int), "Lower-Left X", -192, 192, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A04C_Position_LL_V, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A04C_Position_LL_V, typeof(int), "Lower-Left Y", -120, 120, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A04D_Position_LR_H, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A04D_Position_LR_H, typeof(int), "Lower-Right X", -192, 192, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A04E_Position_LR_V, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A04E_Position_LR_V, typeof(int), "Lower-Right Y", -120, 120, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A20F_Curvature_T, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A20F_Curvature_T, typeof(int), "Arc Top", -150, 150, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A210_Curvature_B, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A210_Curvature_B, typeof(int), "Arc Bottom", -150, 150, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A211_Curvature_L, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A211_Curvature_L, typeof(int), "Arc Left", -150, 150, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A212_Curvature_R, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A212_Curvature_R, typeof(int), "Arc Right", -150, 150, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A151_WarpFilter, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A151_WarpFilter, typeof(WarpFilter), "Warp Filter", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A152_WarpHorizFilter, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A152_WarpHorizFilter, typeof(int), "Warp Horiz Filter", 1, 10, 1, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },     
        { ProjectorCommand.A153_WarpVertFilter, new ParameterInfo(CommandCategory.Edge, ProjectorCommand.A153_WarpVertFilter, typeof(int), "Warp Vert Filter", 1, 10, 1, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A053_3D_Format, new ParameterInfo(CommandCategory.A3DFormat, ProjectorCommand.A053_3D_Format, typeof(Format3D), "3D format", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A054_3D_DarkTime, new ParameterInfo(CommandCategory.A3DFormat, ProjectorCommand.A054_3D_DarkTime, typeof(DarkTime3D), "3D Dark time", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A05B_3D_Dominance, new ParameterInfo(CommandCategory.A3DFormat, ProjectorCommand.A05B_3D_Dominance, typeof(Dominance3D), "3D Dominance", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A055_3D_SyncOffset, new ParameterInfo(CommandCategory.A3DFormat, ProjectorCommand.A055_3D_SyncOffset, typeof(int), "3D sync offset", 0, 200, 100, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A05E_3D_SyncRef, new ParameterInfo(CommandCategory.A3DFormat, ProjectorCommand.A05E_3D_SyncRef, typeof(SyncRef3D), "3D Sync ref", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A143_3DDLPlink, new ParameterInfo(CommandCategory.A3DFormat, ProjectorCommand.A143_3DDLPlink, typeof(bool), "3D DLP link", 0, 1, 0, ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A0CE_EBEnabled, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0CE_EBEnabled, typeof(bool), "EB Enabled", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0CF_EBPattern, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0CF_EBPattern, typeof(bool), "EB Pattern", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D6_EBBlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D6_EBBlankingTop, typeof(int), "Top blanking", 0, 500, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D7_EBBlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D7_EBBlankingBottom, typeof(int), "Bottom blanking", 0, 500, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D8_EBBlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D8_EBBlankingLeft, typeof(int), "Left blanking", 0, 500, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D9_EBBlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D9_EBBlankingRight, typeof(int), "Right blanking", 0, 500, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0DA_EBBlkTTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0DA_EBBlkTTop, typeof(int), "BLU Top", 0, 32, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0DD_EBBlkTBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0DD_EBBlkTBottom, typeof(int), "BLU Bottom", 0, 32, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D4_EBBlkTLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D4_EBBlkTLeft, typeof(int), "BLU Left", 0, 32, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D5_EBBlkTRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D5_EBBlkTRight, typeof(int), "BLU Right", 0, 32, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D1_EBRed, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D1_EBRed, typeof(int), "EB Red", 0, 255, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D2_EBGreen, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D2_EBGreen, typeof(int), "EB Green", 0, 255, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D3_EBBlue, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D3_EBBlue, typeof(int), "EB Blue", 0, 255, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0D0_EBAll, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0D0_EBAll, typeof(int), "EB All", 0, 255, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A0C8_PBlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0C8_PBlankingTop, typeof(int), "Top blanking", 0, 390, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0C9_PBlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0C9_PBlankingBottom, typeof(int), "Bottom blanking", 0, 390, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0C6_PBlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0C6_PBlankingLeft, typeof(int), "Left blanking", 0, 710, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0C7_PBlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.A0C7_PBlankingRight, typeof(int), "Right blanking", 0, 710, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A01F_Sharpness, new ParameterInfo(CommandCategory.NR, ProjectorCommand.A01F_Sharpness, typeof(int), "Sharpness", 0, 15, 10, ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A13F_NoiseReduction_Value, new ParameterInfo(CommandCategory.NR, ProjectorCommand.A13F_NoiseReduction_Value, typeof(int), "Noise Reduction", 0, 3, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A112_KBlankingTop, new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.A112_KBlankingTop, typeof(int), "Top Blanking", 0, 360, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A113_KBlankingBottom, new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.A113_KBlankingBottom, typeof(int), "Bottom Blanking", 0, 360, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A114_KBlankingLeft, new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.A114_KBlankingLeft, typeof(int), "Left Blanking", 0, 534, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A115_KBlankingRight, new ParameterInfo(CommandCategory.Keystone, ProjectorCommand.A115_KBlankingRight, typeof(int), "Right Blanking", 0, 534, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A074_OrientationControl, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A074_OrientationControl, typeof(Orientation), "Orientation", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A149_StartupLogoControl, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A149_StartupLogoControl, typeof(StartupLogo), "Startup Logo", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A14A_BlankScreenControl, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A14A_BlankScreenControl, typeof(BlankScreen), "Blank Screen", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A14B_TriggerOut1Control, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A14B_TriggerOut1Control, typeof(Trigger), "Trigger 1", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A14C_TriggerOut2Control, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A14C_TriggerOut2Control, typeof(Trigger), "Trigger 2", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A14D_AutoSource, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A14D_AutoSource, typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1BE_ScreenSetting, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A1BE_ScreenSetting, typeof(ScreenSetting), "Screen setting", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A145_HighAltitude, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A145_HighAltitude, typeof(Altitude), "High Altitude", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A22D_StandbyModeMV, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A22D_StandbyModeMV, typeof(StandbyModeMV), "Standby mode", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A101_ImageLatency, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A101_ImageLatency, typeof(ImageLatency), "Image latency", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A154_WarpCustomMode2, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A154_WarpCustomMode2, typeof(WarpCustomMode2), "Warp custom", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A083_PicMuteConfig, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A083_PicMuteConfig, typeof(PicMuteConfig), "Pic mute config", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A245_LightOffNoSignal, new ParameterInfo(CommandCategory.Settings, ProjectorCommand.A245_LightOffNoSignal, typeof(NoSignalLightOff), "No Signal light off", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A236_ShutterActive, new ParameterInfo(CommandCategory.A3DSetting, ProjectorCommand.A236_ShutterActive, typeof(bool), "ShutterActive", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A15B_PJOSDLanguageRet, new ParameterInfo(CommandCategory.DisplayOn, ProjectorCommand.A15B_PJOSDLanguageRet, typeof(OSDLanguage), "OSD Language", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A15C_PJOSDMenuPositionRet, new ParameterInfo(CommandCategory.DisplayOn, ProjectorCommand.A15C_PJOSDMenuPositionRet, typeof(OSDMenuPosition), "OSD Menu Position", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A15E_PJOSDTransparencyRet, new ParameterInfo(CommandCategory.DisplayOn, ProjectorCommand.A15E_PJOSDTransparencyRet, typeof(OSDTransparency), "OSD Transparency", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A15F_PJOSDTimerRet, new ParameterInfo(CommandCategory.DisplayOn, ProjectorCommand.A15F_PJOSDTimerRet, typeof(OSDTimer), "OSD Timer", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A166_PJOSDRotation, new ParameterInfo(CommandCategory.DisplayOn, ProjectorCommand.A166_PJOSDRotation, typeof(OSDRotation), "OSD Rotation", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A161_PJOSDMessagesEnableRet, new ParameterInfo(CommandCategory.DisplayOn, ProjectorCommand.A161_PJOSDMessagesEnableRet, typeof(bool), "OSD Messages", ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A14F_Preset, new ParameterInfo(CommandCategory.Preset, ProjectorCommand.A14F_Preset, typeof(MemoryPreset), "Recall Preset", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A150_PresetSaveControl, new ParameterInfo(CommandCategory.Preset, ProjectorCommand.A150_PresetSaveControl, typeof(MemoryPreset), "Save Preset", ParameterFlags.Savable) },

        { ProjectorCommand.A20D_NetMode, new ParameterInfo(CommandCategory.SysNet, ProjectorCommand.A20D_NetMode, typeof(NetworkMode), "Net Mode", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A12B_DHCPControl, new ParameterInfo(CommandCategory.SysNet, ProjectorCommand.A12B_DHCPControl, typeof(bool), "DHCP", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A12C_NetIP, new ParameterInfo(CommandCategory.SysNet, ProjectorCommand.A12C_NetIP, typeof(string), "Net IP", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A12D_NetSubnet, new ParameterInfo(CommandCategory.SysNet, ProjectorCommand.A12D_NetSubnet, typeof(string), "Net Subnet", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A12E_NetGW, new ParameterInfo(CommandCategory.SysNet, ProjectorCommand.A12E_NetGW, typeof(string), "Net Gateway", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A12F_NetDNS, new ParameterInfo(CommandCategory.SysNet, ProjectorCommand.A12F_NetDNS, typeof(string), "Net DNS", ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A132_NetAMX, new ParameterInfo(CommandCategory.SysNet, ProjectorCommand.A132_NetAMX, typeof(bool), "AMX Control", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A131_NetMAC, new ParameterInfo(CommandCategory.SysNet, ProjectorCommand.A131_NetMAC, typeof(string), "Net MAC", ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A082_ShutterControl2, new ParameterInfo(CommandCategory.Status, ProjectorCommand.A082_ShutterControl2, typeof(bool), "Shutter state", 0, 1, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A07E_ON_OFF_Status, new ParameterInfo(CommandCategory.Status, ProjectorCommand.A07E_ON_OFF_Status, typeof(bool), "Power status", 0, 1, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A089_SoftwareVersion, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A089_SoftwareVersion, typeof(string), "S/W version", ParameterFlags.Informational) },
        { ProjectorCommand.A088_SerialNumber, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A088_SerialNumber, typeof(string), "Serial number", ParameterFlags.Informational) },
        { ProjectorCommand.A087_ModelName, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A087_ModelName, typeof(string), "Model name", ParameterFlags.Informational) },

        { ProjectorCommand.A095_SourceStatus, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A095_SourceStatus, typeof(string), "Active Source", ParameterFlags.Informational) },
        { ProjectorCommand.A096_Signal, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A096_Signal, typeof(string), "Signal", ParameterFlags.Informational) },   
        { ProjectorCommand.A098_HFreq, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A098_HFreq, typeof(string), "H-Refresh", ParameterFlags.Informational) },
        { ProjectorCommand.A099_VFreq, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A099_VFreq, typeof(string), "V-Refresh", ParameterFlags.Informational) },
        { ProjectorCommand.A09A_CloclPhase, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A09A_CloclPhase, typeof(string), "Pixel Clock", ParameterFlags.Informational) },
        { ProjectorCommand.A1C4_Lamp1Time, new ParameterInfo(CommandCategory.Version, ProjectorCommand.A1C4_Lamp1Time, typeof(string), "Total Hours", ParameterFlags.Informational) },
   
        { ProjectorCommand.A1C3_AcVoltage, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.A1C3_AcVoltage, typeof(string), "AC Voltage", ParameterFlags.Informational) },
        { ProjectorCommand.A1C0_AtmosphereAltitude, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.A1C0_AtmosphereAltitude, typeof(string), "Atmosphere Altitude", ParameterFlags.Informational) },
        { ProjectorCommand.A1C1_AtmospherePressure, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.A1C1_AtmospherePressure, typeof(string), "Atmosphere Pressure", ParameterFlags.Informational) },
        { ProjectorCommand.A1C8_TiltDegree, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.A1C8_TiltDegree, typeof(int), "Tilt Degree", ParameterFlags.Informational) },
        { ProjectorCommand.A1C9_PortraitDegree, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.A1C9_PortraitDegree, typeof(int), "Portrait Degree", ParameterFlags.Informational) },
        { ProjectorCommand.A1CA_Tilt, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.A1CA_Tilt, typeof(Tilt), "Tilt", ParameterFlags.Informational) },
        { ProjectorCommand.A1CF_AltitudeInfo, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.A1CF_AltitudeInfo, typeof(AltitudeInfoMV), "Altitude Info", ParameterFlags.Informational) },
        { ProjectorCommand.A1D0_LaserPowerInfo, new ParameterInfo(CommandCategory.Sensor, ProjectorCommand.A1D0_LaserPowerInfo, typeof(int), "Laser Power Info", ParameterFlags.Informational) },
        { ProjectorCommand.A1D1_PowerInTemp, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1D1_PowerInTemp, typeof(int), "Power In Temp", ParameterFlags.Informational) },
        { ProjectorCommand.A1D2_RadiatorInTemp, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1D2_RadiatorInTemp, typeof(int), "Radiator In Temp", ParameterFlags.Informational) },
        { ProjectorCommand.A1D3_DMDTemp, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1D3_DMDTemp, typeof(int), "DMD Temp", ParameterFlags.Informational) },
        { ProjectorCommand.A1D8_LaserBank1Temp, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1D8_LaserBank1Temp, typeof(int), "Laser Bank 1 Temp", ParameterFlags.Informational) },
        { ProjectorCommand.A1D9_LaserBank2Temp, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1D9_LaserBank2Temp, typeof(int), "Laser Bank 2 Temp", ParameterFlags.Informational) },
        { ProjectorCommand.A1E0_WaterPump1Speed, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1E0_WaterPump1Speed, typeof(int), "Water Pump Speed", ParameterFlags.Informational) },
        { ProjectorCommand.A1E2_WaterPump2Speed, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1E2_WaterPump2Speed, typeof(int), "Water Pump Speed2", ParameterFlags.Informational) },
        { ProjectorCommand.A21F_FanSpeed1to4, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A21F_FanSpeed1to4, typeof(string), "Fan Speed 1-4", ParameterFlags.Informational) },
        { ProjectorCommand.A220_FanSpeed5to8, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A220_FanSpeed5to8, typeof(string), "Fan Speed 5-8", ParameterFlags.Informational) },
        { ProjectorCommand.A221_FanSpeed9to12, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A221_FanSpeed9to12, typeof(string), "Fan Speed 9-12", ParameterFlags.Informational) },
        { ProjectorCommand.A222_FanSpeed13to16, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A222_FanSpeed13to16, typeof(string), "Fan Speed 13-16", ParameterFlags.Informational) },
        { ProjectorCommand.A223_FanSpeed17to20, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A223_FanSpeed17to20, typeof(string), "Fan Speed 17-20", ParameterFlags.Informational) },
        { ProjectorCommand.A224_FanSpeed21to24, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A224_FanSpeed21to24, typeof(string), "Fan Speed 21-24", ParameterFlags.Informational) },
        { ProjectorCommand.A1DC_DMD1Temp, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1DC_DMD1Temp, typeof(string), "DMD Temp Hot", ParameterFlags.Informational) },
        { ProjectorCommand.A1DD_DMD2Temp, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1DD_DMD2Temp, typeof(string), "PW Nbr 1 Temp", ParameterFlags.Informational) },
        { ProjectorCommand.A1DE_DMD3Temp, new ParameterInfo(CommandCategory.Tempretature, ProjectorCommand.A1DE_DMD3Temp, typeof(string), "PW Nbr 2 Temp", ParameterFlags.Informational) },

        { ProjectorCommand.A1C5_LampStatus, new ParameterInfo(CommandCategory.Error, ProjectorCommand.A1C5_LampStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Informational) },
        { ProjectorCommand.A1C6_LampFaultCode, new ParameterInfo(CommandCategory.Error, ProjectorCommand.A1C6_LampFaultCode, typeof(string), "Error Code", ParameterFlags.Informational) },

        { ProjectorCommand.A118_RemoteControlControl, new ParameterInfo(CommandCategory.Remote, ProjectorCommand.A118_RemoteControlControl, typeof(bool), "IR Enable", 0, 1, 1, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A119_RemoteIDControl, new ParameterInfo(CommandCategory.Remote, ProjectorCommand.A119_RemoteIDControl, typeof(int), "IR Code", 0, 99, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A0F2_PIPMode, new ParameterInfo(CommandCategory.PiP, ProjectorCommand.A0F2_PIPMode, typeof(bool), "PIP Mode", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A0F1_PIPInput, new ParameterInfo(CommandCategory.PiP, ProjectorCommand.A0F1_PIPInput, typeof(PipInputMV), "PIP Input", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable)},
        { ProjectorCommand.A0F4_PIPPPosition, new ParameterInfo(CommandCategory.PiP, ProjectorCommand.A0F4_PIPPPosition, typeof(PipPosition), "PIP Position", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A147_AutoPowerOffControl, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A147_AutoPowerOffControl, typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A148_AutoPowerOnControl, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A148_AutoPowerOnControl, typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A1FF_Scheduling_Status, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A1FF_Scheduling_Status, typeof(bool), "Schedule Power", 0, 1, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A200_Scheduling_On_Day1, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A200_Scheduling_On_Day1, typeof(string), "Schedule 1 On Day", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A201_Scheduling_On_Time1, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A201_Scheduling_On_Time1, typeof(string), "Schedule 1 On Time", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A202_Scheduling_Off_Day1, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A202_Scheduling_Off_Day1, typeof(string), "Schedule 1 Off Day", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A203_Scheduling_Off_Time1, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A203_Scheduling_Off_Time1, typeof(string), "Schedule 1 Off Time", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A204_Scheduling_On_Day2, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A204_Scheduling_On_Day2, typeof(string), "Schedule 2 On Day", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A205_Scheduling_On_Time2, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A205_Scheduling_On_Time2, typeof(string), "Schedule 2 On Time", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A206_Scheduling_Off_Day2, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A206_Scheduling_Off_Day2, typeof(string), "Schedule 2 Off Day", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A207_Scheduling_Off_Time2, new ParameterInfo(CommandCategory.Energy, ProjectorCommand.A207_Scheduling_Off_Time2, typeof(string), "Schedule 2 Off Time", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },

        { ProjectorCommand.A1FC_SchedulingDateSet, new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.A1FC_SchedulingDateSet, typeof(string), "Date", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1FD_SchedulingTimeSet, new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.A1FD_SchedulingTimeSet, typeof(string), "Time", ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
        { ProjectorCommand.A1FE_SchedulingTimezone, new ParameterInfo(CommandCategory.Scheduling, ProjectorCommand.A1FE_SchedulingTimezone, typeof(int), "Timezone", -11, 12, 0, ParameterFlags.Changeable | ParameterFlags.Savable | ParameterFlags.Cachable) },
     };
    }

    /// <summary>
    /// Returns the commands in one group. The list is new on each call, so the caller may change it
    /// without touching the table. A category with no rows gives an empty list, never null.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(CommandCategory category)
    {
      var result = new List<ProjectorCommand>();
      // Walks the whole table on every call, so the cost grows with the number of rows. Result
      // order follows Dictionary enumeration, and the Dictionary type does not promise that this
      // matches the order the rows are written in.
      foreach (var p in Parameters)
      {
        // Plain equality on the category value. ColorMatchingColorGamutDefault,
        // ColorMatchingIBT709ColorGamutDefault and ColorMatchingIBT2020ColorGamutDefault are
        // separate groups, and none of them includes the others.
        if (p.Value.Category == category)
          result.Add(p.Key);
      }
      return result;
    }
    /// <summary>
    /// Returns the commands whose flags include all of the requested ones. A new list is built on
    /// each call, and it is empty when no row carries every requested flag.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
    {
      var result = new List<ProjectorCommand>();
      foreach (var p in Parameters)
      {
        // A000_ErrorResponce is built with the single-argument constructor, so its flags, and its
        // category, are whatever that constructor sets. Whether the flag and category queries
        // return it depends on those values.
        var f = p.Value.Flags;
        // An entry matches only when every bit in flags is also set on it. Extra bits on the entry
        // do not matter. With Changeable | Cachable, "Input source" (Changeable | Savable |
        // Cachable) matches, but "Colour Mode" (Savable | Cachable) does not. A flags value of
        // zero makes the test 0 == 0, so every entry in the table is returned.
        if ((f & flags) == flags)
          result.Add(p.Key);
      }
      return result;
    }
    /// <summary>
    /// Same filter as GetParameters(CommandCategory), but returns the table's ParameterInfo values
    /// instead of their keys, as an array. A category with no rows gives an empty array.
    /// </summary>
    public static ParameterInfo[] GetParameterInfo(CommandCategory category)
    {
      var result = new List<ParameterInfo>();
      foreach (var p in Parameters)
      {
        // Adds the value, not the key. The command is not returned alongside it.
        if (p.Value.Category == category)
          result.Add(p.Value);
      }
      // ToArray gives a new array sized to the match count. Replacing its slots does not change
      // the table.
      return result.ToArray();
    }
  }
}
