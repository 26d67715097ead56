/*
 * Builds one lookup table that maps each ProjectorCommand to a ParameterInfo holding its group,
 * value type, label, numeric range and access flags, then answers queries against that table. The
 * Parameters property creates the table on first read and shares it with every caller. The query
 * methods scan the table through Parameters, which builds it if needed. The projector-aware queries
 * combine the flag test with Is3DParameter and the three lamp-count lists to drop entries a unit
 * does not support. Two switch methods supply word forms for a few settings.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadVL
{
  /// <summary>
  /// Has only static members and no instance state, so every caller works against the same table.
  /// </summary>
  public sealed class ProjectorParameters
  {
    /// <summary>
    /// Backing field for Parameters. It stays null until the property is first read, and
    /// GetParameters and GetParameterInfo read it through the property.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

    /// <summary>
    /// Fills a new dictionary one entry at a time. Each entry uses one of three ParameterInfo
    /// overloads: no range (booleans, strings, counters, arrays), a minimum and maximum, or a
    /// minimum, maximum and a third number. Every line assigns through the indexer, so a key
    /// written twice replaces the earlier entry instead of throwing; each command should appear
    /// once. The query methods return and test the dictionary key, not the command stored inside
    /// ParameterInfo.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
    {
      // Each call builds a separate dictionary; only Parameters keeps the result.
      Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();
      // Gives Invalid an entry, so an indexer lookup for it finds a value instead of throwing
      // KeyNotFoundException. It uses the one-argument constructor and sets none of the range or
      // flag data the others do.
      parameters[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);

      // Discovery state is read-only text. Like ColorTemp it uses CommandCategory.None, so it
      // falls under no named group when settings are listed by category.
      parameters[ProjectorCommand.DiscoveryStatus] =      new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);

      // Color controls
      parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);

      // Input commands
      parameters[ProjectorCommand.Input]   = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Input2D is built with ProjectorCommand.Input as its command, like the Input entry above,
      // and has the same type, label and 0 to 8 range; only the key differs.
      parameters[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Also built with ProjectorCommand.Input, but with the Input3D type and range 0 to 11. Only
      // the Input3D key is named in Is3DParameter, so projector-aware queries hide this entry on
      // non-3D units and keep Input and Input2D.
      parameters[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // The range 0 to 13 gives fourteen values, matching the fourteen strings GetParameterValues
      // returns for TestPattern.
      parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // HDMI/DVI configuration parameters
      parameters[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Enum-typed entries store their bounds apart from the enum. A new enum member stays outside
      // the stored range unless the maximum here is raised as well.
      parameters[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Booleans mostly use the overload without a range. CCSEnabled, Conditioning and
      // SizePosAspectLock are the only booleans given an explicit 0 to 1 range.
      parameters[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Digital colour space and range each have three values, 0 to 2.
      parameters[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // 3G-SDI configuration parameters
      parameters[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // Image controls
      parameters[ProjectorCommand.Brightness]       = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite);
      // The four basic image controls share a signed range of -50 to 50, centred on 0.
      parameters[ProjectorCommand.Contrast]         = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.Saturation]       = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.Hue]              = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
      // Has ReadWrite without the GlobalSetting bit, so a GlobalSetting query skips it but
      // includes Gamma on the next line.
      parameters[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);
      // Gamma has seven values, 0 to 6.
      parameters[ProjectorCommand.Gamma]            = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Gamut and the red, green and blue entries below are filed under CommandCategory.Color, not
      // Image. GetParameters(CommandCategory.Image) therefore returns only Brightness, Contrast,
      // Saturation, Hue, BlackLevelOffset and Gamma.
      parameters[ProjectorCommand.Gamut]            = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // DMD status entries are booleans with read, write and GlobalSetting bits.
      parameters[ProjectorCommand.RedDmd]           = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.RedGain]          = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.RedLift]          = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.BlueDmd]          = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.BlueGain]         = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.BlueLift]         = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.GreenDmd]         = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.GreenGain]        = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite);
      // All six gain and lift entries are ReadWrite without GlobalSetting, while the three DMD
      // switches carry GlobalSetting.
      parameters[ProjectorCommand.GreenLift]        = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite);

      // SizePosition commands
      parameters[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
      // Together with SizePosAspectLock, HSize and VSize, the two position offsets are the five
      // entries that GetParameters(ParameterFlags.ModalSetting) returns.
      parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);  

      // Geometry related commands
      parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
      // AspectRatio and Overscan are enums with ranges 0 to 4 and 0 to 3.
      parameters[ProjectorCommand.Overscan]    = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
      // A plain int from -20 to 20, and the only geometry entry with GlobalSetting.
      parameters[ProjectorCommand.PinBarrel]   = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // Video filter commands
      parameters[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
      // Detail runs 0 to 100, while Sharpness is signed from -50 to 50.
      parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
      // The luma and chroma filter levels each have three steps, 0 to 2.
      parameters[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
      // MosquitoNR has four levels, 0 to 3; the recursive filter below does too.
      parameters[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
      // A boolean with an explicit 0 to 1 range, unlike most booleans in the table.
      parameters[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

      // 3D settings commands
      parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
      // The range 0 to 4 matches the five strings GetParameterValues returns: auto, seq, fpack,
      // tab and sbs.
      parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite);
      // The multiplier range starts at 1, so 0 is outside its stored bounds.
      parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Two values, matching the strings left and right returned for Dominance3D.
      parameters[ProjectorCommand.Dominance3D]            = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
      // A signed int from -15 to 15. Every entry in this group is named in Is3DParameter, so
      // projector-aware queries hide them all on non-3D units.
      parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Values 0 and 1 line up with the strings pos and neg.
      parameters[ProjectorCommand.SynchPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // PIP commands
      parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // All PIP entries carry GlobalSetting. Mode, position and size are enums, and PIP input
      // spans 0 to 7.
      parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Five positions, 0 to 4; PipSize below has three, 0 to 2.
      parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Uses the overload with a third number after the 0 to 100 range; here it is 50, the
      // midpoint.
      parameters[ProjectorCommand.PipVPosition] =  new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Same 0 to 100 range and middle value 50 as the vertical entry above.
      parameters[ProjectorCommand.PipHPosition] =  new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // VGA setup commands
      parameters[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
      // VGA phase is signed from -15 to 15; the samples entry above runs 0 to 1444.
      parameters[ProjectorCommand.VGAPhase] =   new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

      // Lamp status and setup commands
      parameters[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read);
      // Lamp status entries are read-only, with range 0 to 19.
      parameters[ProjectorCommand.Lamp2Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp3Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp4Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read);
      // CompensationMode, Compensation and Conditioning are Lamps entries that also appear in no
      // lamp-count list, so projector-aware queries drop them in the same way. CompensationMode
      // has the word forms auto and manual.
      parameters[ProjectorCommand.CompensationMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite);
      // Range 0 to 200, with third number 100.
      parameters[ProjectorCommand.Compensation] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);
      // A boolean built with the range-and-third-number overload: 0, 1 and 1.
      parameters[ProjectorCommand.Conditioning] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);
      // Hours and strike counters use the overload with no range and are read-only. The lamp-count
      // lists decide which ones a unit sees: a two-lamp unit gets the Lamp1 and Lamp2 counters and
      // drops those for lamps 3 and 4.
      parameters[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read);
      // Strike counts are stored under the Starts keys.
      parameters[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp2Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp3Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp3Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp4Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp4Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read);
      // Both lamp-mode keys are built with ProjectorCommand.LampMode as their command but differ
      // in type and range. The two-lamp form is 0 to 3 and the four-lamp form 0 to 17.
      parameters[ProjectorCommand.Lamp2Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // IsDualLampParameter admits only Lamp2Mode and IsQuadLampParameter only Lamp4Mode. A unit
      // therefore sees at most one mode entry, and a one-lamp unit sees neither.
      parameters[ProjectorCommand.Lamp4Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // LampPower spans 60 to 100 with third number 100. It is the one setting present in all
      // three lamp-count lists.
      parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // TCGD data commands
      parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // The data entries hold float arrays and use the overload without a range, so no bounds or
      // length are recorded for them here.
      parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // MCGD data, like the two TCGD entries, is a GlobalSetting float array in
      // CommandCategory.ColorMax.
      parameters[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // Warp commands
      parameters[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Rotation covers -180 to 180. The keystone entries run -50 to 50, and the eight corner
      // coordinates run -500 to 500.
      parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // The warp slot enum spans nine values, 0 to 8.
      parameters[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Corner coordinates come in X and Y pairs for the lower-left, lower-right, upper-left and
      // upper-right corners.
      parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Overlay, input and freeze use CommandCategory.WarpSlot rather than Warp, so a category
      // query for Warp does not return them.
      parameters[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Third number 0 after the 0 to 1 range; the values pair with the word forms main and sub.
      parameters[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // Edge blend commands
      parameters[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // The only write-only entry. It has no Read bit, so any query that asks for Read skips it,
      // and it is absent from IsReadOnlyParameter. Its values run 1 to 7.
      parameters[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);
      // Nine BLU positions, each 0 to 63, under CommandCategory.EdgeBlendBLU.
      parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // The key is EdgeBlendBLUUnBlended while the stored label reads BLU Middle; category queries
      // return the key.
      parameters[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // BLUR offsets are split by side. The left-hand X and Y entries (X1, X3, Y1, Y3) run 0 to
      // 100, and the right-hand ones (X2, X4, Y2, Y4) run -100 to 0.
      parameters[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Top and bottom widths go up to 720 in CommandCategory.EdgeBlendWidth. This group is
      // separate from the Blanking group further down, whose limits are 100 and 255.
      parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Left and right widths span 0 to 1280, wider than top and bottom.
      parameters[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // Status commands
      parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Power, shutter and freeze are booleans in CommandCategory.Status.
      parameters[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // All three status entries carry GlobalSetting.
      parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // DP2400 Commands
      parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // These curve and array entries use CommandCategory.EdgeBlend, so an EdgeBlend query returns
      // them with EdgeBlendBlending and EdgeBlendReset.
      parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Array height and width run 1 to 4 with third number 1. The H and V set entries run 0 to 3,
      // one less than the largest array size.
      parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Same 0 to 3 range as ArrayHSet.
      parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // size/positioning commands
      parameters[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite);
      // Two values whose word forms are global and modal.
      parameters[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Marked ModalSetting, so a ModalSetting query returns it with HSize and VSize.
      parameters[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
      // H and V size span 50 to 5000, with third number 1000.
      parameters[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
      parameters[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

      // black bar commands
      parameters[ProjectorCommand.BlankingEnable] =    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Top and bottom blanking go up to 100, and left and right up to 255, in
      // CommandCategory.Blanking.
      parameters[ProjectorCommand.BlankingTop] =       new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.BlankingBottom] =    new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.BlankingLeft] =      new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      parameters[ProjectorCommand.BlankingRight] =     new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // Network commands
      parameters[ProjectorCommand.ControlIP]      = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite);
      // Addresses and subnets are typed as string with no range, so no format is recorded here;
      // the DHCP switches are booleans.
      parameters[ProjectorCommand.ControlSubnet]  = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.ControlDHCP]    = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.LanIP]          = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
      parameters[ProjectorCommand.LanSubnet]      = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
      // None of the network entries carries GlobalSetting.
      parameters[ProjectorCommand.LanDHCP]        = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

      // diagnostics commands
      parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read);
      // Temperatures are read-only ints with no range.
      parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read);                                                                              

      // Setup commands
      parameters[ProjectorCommand.SystemConfig]     = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Setup enums are two-valued except Orientation.
      parameters[ProjectorCommand.Latency]          = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // Orientation has four values, 0 to 3.
      parameters[ProjectorCommand.Orientation]      = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // IR address spans 0 to 255.
      parameters[ProjectorCommand.IRAddress]        = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);

      // Third number 0; the word forms are vertical and normal.
      parameters[ProjectorCommand.VerticalMode]     = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
      // The range 0 to 21 gives twenty-two values, matching the twenty-two strings
      // GetParameterValues returns, which end with off.
      parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

      // Information commands
      parameters[ProjectorCommand.ModelName]        = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
      // Information entries are read-only. Lamp serials sit in this category, not Lamps, so the
      // lamp-count filter never touches them. Every unit gets all four serial entries from the
      // projector-aware queries, whatever its LampCount.
      parameters[ProjectorCommand.LensVersion]      = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read);
      // Serials 4, 3 and 2 are declared here and Lamp1Serial last; the order of entries has no
      // effect on lookup by key.
      parameters[ProjectorCommand.Lamp4Serial]      = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp3Serial]      = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp2Serial]      = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read);
      // Board IDs are read-only ints with no range.
      parameters[ProjectorCommand.BoardID]          = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read);
      // Named in Is3DParameter, as is FirmwareVersion3D, so both drop out on non-3D units.
      parameters[ProjectorCommand.BoardID3D]        = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read);
      parameters[ProjectorCommand.SequenceVersion]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read);
      parameters[ProjectorCommand.Serial]           = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read);
      parameters[ProjectorCommand.SoftwareVersion]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read);
      parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read);
      parameters[ProjectorCommand.FirmwareVersion]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read);
      parameters[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read);
      parameters[ProjectorCommand.Lamp1Serial]      = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read);

      // The caller stores this dictionary in _parameters.
      return parameters;
    }

    /// <summary>
    /// Builds the table on first read and returns the same dictionary afterwards. Every caller
    /// shares one mutable instance, so changing an entry through it affects all later queries.
    /// </summary>
    public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
    {
      get
      {
        // Null means the table has not been built yet.
        if (_parameters == null)
        {
          _parameters = CreateParameterTable();
        }
        // Every later read returns this same instance.
        return _parameters;
      }
    }

    /// <summary>
    /// Returns word forms for the nine settings listed and null for every other command, including
    /// enum-typed ones such as Gamma or PipMode, so callers must check for null. A fresh array is
    /// built on each call. Each list's length equals the size of that setting's range in the table;
    /// for example, Dominance3D's 0 to 1 gives two strings.
    /// </summary>
    public static string[] GetParameterValues(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        // Fourteen strings for the 0 to 13 range.
        case ProjectorCommand.TestPattern: return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
        // Five strings for the 0 to 4 range.
        case ProjectorCommand.Format3D: return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
        // Twenty-two strings for the 0 to 21 range, from white through native_yellow and ending
        // with off.
        case ProjectorCommand.FormatterPattern: return new string[] { "white", "black", "green", "red", "blue", 
                                            "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", 
                                            "max_lumens", "native_white", "native_black", "native_green", 
                                            "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
        case ProjectorCommand.Dominance3D: return new string[] { "left", "right" };
        case ProjectorCommand.SynchPolarity3D: return new string[] { "pos", "neg" };
        // Word forms for the two-value scope setting.
        case ProjectorCommand.SizePosScope: return new string[] { "global", "modal" };
        case ProjectorCommand.CompensationMode: return new string[] { "auto", "manual" };
        case ProjectorCommand.VerticalMode: return new string[] { "vertical", "normal" };
        case ProjectorCommand.WarpInput: return new string[] { "main", "sub" };
        // Any command not named above has no word forms.
        default: return null;
      }
    }

    /// <summary>
    /// Scans Parameters in full and lists every key whose stored category matches. An unused category yields an empty list,
    /// never null. Only the stored category counts, so Gamut appears under Color, not Image.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(CommandCategory category)
    {
      List<ProjectorCommand> commands = new List<ProjectorCommand>();
      foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
      {
        if (pair.Value.Category == category)
        {
          commands.Add(pair.Key);
        }
      }
      // Entries come out in the dictionary's enumeration order.
      return commands;
    }

    /// <summary>
    /// Returns keys whose flags include every bit in the requested mask; extra bits on the entry
    /// are allowed. Asking for ParameterFlags.Read matches read-only lamp counters and also
    /// read-write GlobalSetting entries. Asking for Read | GlobalSetting drops read-only entries
    /// such as Lamp1Hours. A mask of zero matches every entry.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
    {
      List<ProjectorCommand> commands = new List<ProjectorCommand>();
      foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
      {
        // The masked comparison requires all requested bits, not just any of them.
        if ((pair.Value.Flags & flags) == flags)
        {
          commands.Add(pair.Key);
        }
      }
      return commands;
    }

    /// <summary>
    /// Applies the same flag test as the mask-only overload, then two unit checks in order. 3D keys
    /// are kept only when projector.Is3DProjector is true, and Lamps-category keys only when the
    /// matching lamp-count list names them. For example, a two-lamp non-3D unit asked for Read gets
    /// Lamp2Mode and the Lamp1 and Lamp2 counters and statuses, but not Lamp3Hours or Input3D. The projector is dereferenced for every key that passes the flag test.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
    {
      List<ProjectorCommand> commands = new List<ProjectorCommand>();
      foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
      {
        ProjectorCommand parameter = pair.Key;
        if ((pair.Value.Flags & flags) == flags)
        {
          // A 3D unit skips the Is3DParameter check; on other units only keys not named there
          // pass.
          if (projector.Is3DProjector || !Is3DParameter(parameter))
          {
            // Only Lamps-category entries get the lamp-count test; lamp serials, filed under
            // Information, pass unchanged.
            if (pair.Value.Category == CommandCategory.Lamps)
            {
              // A LampCount other than 1, 2 or 4 matches none of the branches, so every Lamps
              // entry is dropped for such a unit.
              if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
              {
                commands.Add(pair.Key);
              }
              else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
              {
                commands.Add(pair.Key);
              }
              else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
              {
                commands.Add(pair.Key);
              }
            }
            else
            {
              // Non-lamp entries are added once the flag and 3D tests pass.
              commands.Add(pair.Key);
            }
          }
        }
      }
      return commands;
    }

    /// <summary>
    /// Makes the same selection as GetParameters(Projector, ParameterFlags) but returns the
    /// ParameterInfo values instead of keys; the two bodies must change together. For Input2D,
    /// Lamp2Mode and Lamp4Mode, the returned info was built with ProjectorCommand.Input or
    /// LampMode, not the key it is stored under.
    /// </summary>
    public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
    {
      List<ParameterInfo> resultCommands = new List<ParameterInfo>();
      foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
      {
        ProjectorCommand parameter = pair.Key;
        if ((pair.Value.Flags & flags) == flags)
        {
          if (projector.Is3DProjector || !Is3DParameter(parameter))
          {
            if (pair.Value.Category == CommandCategory.Lamps)
            {
              if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
              {
                resultCommands.Add(pair.Value);
              }
              else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
              {
                resultCommands.Add(pair.Value);
              }
              else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
              {
                resultCommands.Add(pair.Value);
              }
            }
            else
            {
              resultCommands.Add(pair.Value);
            }
          }
        }
      }
      return resultCommands;
    }

    /// <summary>
    /// Scans Parameters in full and returns one category's entries as an array; an unused category
    /// gives an empty array.
    /// </summary>
    public static ParameterInfo[] GetParameterInfo(CommandCategory category)
    {
      List<ParameterInfo> resultCommands = new List<ParameterInfo>();
      foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters)
      {
        if (pair.Value.Category == category)
        {
          resultCommands.Add(pair.Value);
        }
      }
      // Copies the collected list into a new array.
      return resultCommands.ToArray();
    }

    /// <summary>
    /// Returns the same word lists as GetParameterValues for the same nine commands, and null for
    /// all others. Each call builds fresh arrays, and a change to one list needs the same change in
    /// the other method.
    /// </summary>
    public static string[] GetCommandValues(ProjectorCommand command)
    {
      switch (command)
      {
        case ProjectorCommand.TestPattern: return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
        case ProjectorCommand.Format3D: return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
        case ProjectorCommand.FormatterPattern: return new string[] { "white", "black", "green", "red", "blue", 
                                            "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", 
                                            "max_lumens", "native_white", "native_black", "native_green", 
                                            "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
        case ProjectorCommand.Dominance3D: return new string[] { "left", "right" };
        case ProjectorCommand.SynchPolarity3D: return new string[] { "pos", "neg" };
        case ProjectorCommand.SizePosScope: return new string[] { "global", "modal" };
        case ProjectorCommand.CompensationMode: return new string[] { "auto", "manual" };
        case ProjectorCommand.VerticalMode: return new string[] { "vertical", "normal" };
        case ProjectorCommand.WarpInput: return new string[] { "main", "sub" };
        default: return null;
      }
    }

    /// <summary>
    /// Names the keys that projector-aware queries hide when Is3DProjector is false. It tests the
    /// key, so Input3D is caught even though its entry was built with ProjectorCommand.Input.
    /// </summary>
    public static bool Is3DParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        case ProjectorCommand.Input3D:
        case ProjectorCommand.Enable3D:
        case ProjectorCommand.FrameMultiplier3D:
        case ProjectorCommand.Format3D:
        case ProjectorCommand.DarkTime3D:
        case ProjectorCommand.SynchOffset3D:
        case ProjectorCommand.SynchPolarity3D:
        case ProjectorCommand.Dominance3D:
        case ProjectorCommand.BoardID3D:
        case ProjectorCommand.FirmwareVersion3D:
          return true;
      }
      // Every other key, including Input, Input2D and unknown values, counts as available on any
      // unit.
      return false;
    }

    /// <summary>
    /// The lamp keys a one-lamp unit may see: power, plus lamp 1's hours, strikes and serial. No
    /// lamp-mode key is listed, so a one-lamp unit gets no lamp mode. Lamp1Serial is filed under
    /// Information, so the queries never test it against this list.
    /// </summary>
    public static bool IsSingleLampParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        case ProjectorCommand.LampPower:
        case ProjectorCommand.Lamp1Hours:
        case ProjectorCommand.Lamp1Starts:
        case ProjectorCommand.Lamp1Serial:
        case ProjectorCommand.Lamp1Status:
          return true;
      }
      return false;
    }

    /// <summary>
    /// The two-lamp list: Lamp2Mode, power, and the hours, strikes and serial for lamps 1 and 2.
    /// </summary>
    public static bool IsDualLampParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        case ProjectorCommand.Lamp2Mode:
        case ProjectorCommand.LampPower:
        case ProjectorCommand.Lamp1Hours:
        case ProjectorCommand.Lamp2Hours:
        case ProjectorCommand.Lamp1Starts:
        case ProjectorCommand.Lamp2Starts:
        case ProjectorCommand.Lamp1Serial:
        case ProjectorCommand.Lamp2Serial:
        case ProjectorCommand.Lamp1Status:
        case ProjectorCommand.Lamp2Status:
          return true;
      }
      return false;
    }

    /// <summary>
    /// The four-lamp list: Lamp4Mode, power, and the hours, strikes and serial for all four lamps.
    /// Lamp2Mode is absent, so a four-lamp unit never sees the two-lamp mode setting.
    /// </summary>
    public static bool IsQuadLampParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        case ProjectorCommand.Lamp4Mode:
        case ProjectorCommand.LampPower:
        case ProjectorCommand.Lamp1Hours:
        case ProjectorCommand.Lamp2Hours:
        case ProjectorCommand.Lamp3Hours:
        case ProjectorCommand.Lamp4Hours:
        case ProjectorCommand.Lamp1Starts:
        case ProjectorCommand.Lamp2Starts:
        case ProjectorCommand.Lamp3Starts:
        case ProjectorCommand.Lamp4Starts:
        case ProjectorCommand.Lamp1Serial:
        case ProjectorCommand.Lamp2Serial:
        case ProjectorCommand.Lamp3Serial:
        case ProjectorCommand.Lamp4Serial:
        case ProjectorCommand.Lamp1Status:
        case ProjectorCommand.Lamp2Status:
        case ProjectorCommand.Lamp3Status:
        case ProjectorCommand.Lamp4Status:
          return true;
      }
      return false;
    }

    /// <summary>
    /// A hand-kept list of keys that cannot be written. It names the same keys the table registers
    /// with only ParameterFlags.Read, so adding or changing a read-only entry above means updating
    /// this list too. It omits the write-only EdgeBlendReset, and the queries in this class do not
    /// consult it; they test the flags instead.
    /// </summary>
    public static bool IsReadOnlyParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        case ProjectorCommand.Lamp1Hours:
        case ProjectorCommand.Lamp2Hours:
        case ProjectorCommand.Lamp3Hours:
        case ProjectorCommand.Lamp4Hours:
        case ProjectorCommand.Lamp1Starts:
        case ProjectorCommand.Lamp2Starts:
        case ProjectorCommand.Lamp3Starts:
        case ProjectorCommand.Lamp4Starts:
        case ProjectorCommand.SoftwareVersion:
        case ProjectorCommand.BoardID:
        case ProjectorCommand.FirmwareVersion:
        case ProjectorCommand.FactoryROMVersion:
        case ProjectorCommand.LensVersion:
        case ProjectorCommand.BoardID3D:
        case ProjectorCommand.FirmwareVersion3D:
        case ProjectorCommand.SequenceVersion:
        case ProjectorCommand.ModelName:
        case ProjectorCommand.Serial:
        case ProjectorCommand.Lamp1Serial:
        case ProjectorCommand.Lamp2Serial:
        case ProjectorCommand.Lamp3Serial:
        case ProjectorCommand.Lamp4Serial:
        case ProjectorCommand.InLetTemp:
        case ProjectorCommand.DMDTemp:
        case ProjectorCommand.Lamp1Status:
        case ProjectorCommand.Lamp2Status:
        case ProjectorCommand.Lamp3Status:
        case ProjectorCommand.Lamp4Status:
        case ProjectorCommand.DiscoveryStatus:
          return true;
      }
      // Any key not listed, including write-only EdgeBlendReset, returns false.
      return false;
    }
  }
}
