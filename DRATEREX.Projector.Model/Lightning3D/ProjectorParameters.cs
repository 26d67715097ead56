/*
 * Holds one lookup table from each projector command to a ParameterInfo row and answers queries
 * against it. The table is built by CreateParameterTable on the first read of Parameters, and
 * every query method then enumerates that same dictionary. Queries select rows by exact category
 * or by a set of flags that must all be present. The projector-aware overloads also drop rows
 * through Is3DParameter and the three lamp-count predicates. Separate switches hand back keyword
 * arrays for a few enumerated commands and a hand-kept list of read-only commands.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D
{
  /// <summary>
  /// Every member is static and there is no instance state, so creating an instance gains nothing;
  /// callers reach everything through the type name.
  /// </summary>
  public sealed class ProjectorParameters
  {
    /// <summary>
    /// Backing store for Parameters. It stays null until the first read of that property, so
    /// nothing pays for building the table until a query is made. Once assigned, nothing in this
    /// class replaces or clears it.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

    /// <summary>
    /// Returns the shared dictionary itself, so an Add, Remove or assignment made by any caller is
    /// seen by every later query, including the filtering overloads below. Reading a command that
    /// is not a key through the indexer throws KeyNotFoundException, so callers unsure of a key
    /// should use TryGetValue or ContainsKey.
    /// </summary>
    public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
    {
      get
      {
        // After the first call assigns the field, this test is false and the stored table is
        // returned unchanged.
        if (_parameters == null)
        {
          // If any row's constructor throws here, the assignment never happens and _parameters
          // stays null, so the exception surfaces from the first read of Parameters and the next
          // read tries to build the table again.
          _parameters = CreateParameterTable();
        }
        return _parameters;
      }
    }

    /// <summary>
    /// Assembles every row in one collection initializer, which calls Add once per row, so each
    /// ProjectorCommand may appear only once as a key; a repeat makes Add throw ArgumentException
    /// on the first read of Parameters. The constructor overloads differ by argument count. One
    /// takes the command alone, for Invalid. Another takes category, command, type, label and
    /// flags, and a third adds a minimum and maximum. The fourth adds a further integer inside that
    /// range, such as 50 within 0..100 for the PIP positions, 100 within 0..200 for Compensation,
    /// or 1000 within 50..5000 for H and V Size.
    /// </summary>
    private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
    {
      // The key and the command passed to ParameterInfo usually match, but not always. Input2D and
      // Input3D both pass ProjectorCommand.Input, with ranges 0..8 and 0..11, and Lamp2Mode and
      // Lamp4Mode both pass LampMode, with ranges 0..3 and 0..17. Writable rows use three flag
      // shapes: ReadWrite, Read|Write|GlobalSetting and Read|Write|ModalSetting. Only VPosition,
      // HPosition, SizePosAspectLock, HSize and VSize use the last. EdgeBlendReset carries Write
      // alone, and the status, hour, serial, version and temperature rows carry Read alone.
      return new Dictionary<ProjectorCommand, ParameterInfo>()
      {
        { ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },
        { ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },
        { ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
        { ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
        { ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
        { ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
        { ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
        { ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
        { ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
        { ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite) },
        { ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) },
        { ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite) },
        { ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite) },
        { ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
        { ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
        { ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
        { ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
        { ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
        { ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
        { ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
        { ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read) },
        { ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read) },
        { ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read) },
        { ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read) },
        { ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read) },
        { ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read) },
        { ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read) },
        { ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read) },
        { ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },
        { ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) },
        { ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
        { ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
        { ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.ModalSetting) },
        { ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) },
        { ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
        { ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) },
        { ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite) },
        { ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) },
        { ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) },
        { ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) },
        { ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },
        { ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
        { ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read|ParameterFlags.Write|ParameterFlags.GlobalSetting) },
        { ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },
        { ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) },
        { ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read) },
        { ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read) },
        { ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read) },
        { ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
        { ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) },
        { ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) },
        { ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read) },
        { ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) },
        { ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read) },
        { ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) },
        { ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) },
        { ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) }
      };
    }

    /// <summary>
    /// Returns a new keyword array for the nine commands listed below and null for every other
    /// command, Invalid included, so callers must test for null before indexing. Its cases and
    /// arrays are identical to GetCommandValues. Any keyword added, removed or reordered here has
    /// to be repeated there for the two to keep giving the same options.
    /// </summary>
    public static string[] GetParameterValues(ProjectorCommand parameter)
    {
      // Each call allocates a fresh array, so a caller may sort or overwrite its copy without
      // affecting later calls.
      switch (parameter)
      {
        // Fourteen keywords, the same count as the 0..13 range on the TestPattern row. Adding a
        // pattern means widening that range too, or the counts no longer agree.
        case ProjectorCommand.TestPattern: return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
        // Five keywords against the Format3D range 0..4.
        case ProjectorCommand.Format3D: return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
        // Twenty-two keywords, matching the FormatterPattern range 0..21: eight plain colours,
        // checker, align, two ramps, max_lumens, eight native_ colours and off.
        case ProjectorCommand.FormatterPattern: return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
        // Each remaining case lists two keywords, matching the 0..1 range its table row declares.
        case ProjectorCommand.Dominance3D: return new string[] { "left", "right" };
        case ProjectorCommand.SynchPolarity3D: return new string[] { "pos", "neg" };
        // SizePosScope is the one listed command whose row carries GlobalSetting together with an
        // enum type; its keywords name the two scopes.
        case ProjectorCommand.SizePosScope: return new string[] { "global", "modal" };
        case ProjectorCommand.CompensationMode: return new string[] { "auto", "manual" };
        case ProjectorCommand.VerticalMode: return new string[] { "vertical", "normal" };
        // WarpInput's row is the only one here that also supplies a further integer after its 0..1
        // range, namely 0.
        case ProjectorCommand.WarpInput: return new string[] { "main", "sub" };
        // Numeric, boolean and string rows, and enum rows such as Gamma or PipMode, fall here and
        // get null rather than an empty array.
        default: return null;
      }
    }

    /// <summary>
    /// Scans the whole table and keeps the keys whose Category equals the argument, in the
    /// dictionary's enumeration order. A category with no rows yields an empty list, never null.
    /// Example: Status returns Power, Shutter and Freeze, and None returns DiscoveryStatus and
    /// ColorTemp.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(CommandCategory category)
    {
      // A new list per call, so the caller may change it freely.
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      // Goes through Parameters rather than the field, so if no query has run yet the table is
      // built here.
      foreach (var info in Parameters)
      {
        // Exact enum equality: related categories such as EdgeBlendBLU, EdgeBlendBLUR or
        // EdgeBlendWidth are not returned when EdgeBlend is asked for.
        if (info.Value.Category == category)
        {
          list.Add(info.Key);
        }
      }
      // Empty rather than null when nothing matched.
      return list;
    }

    /// <summary>
    /// Keeps every key whose flags contain all of the requested bits, not just any one of them.
    /// Passing no bits makes the test true for every row, so the whole key set comes back, Invalid
    /// included.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
    {
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      // Enumeration order is the dictionary's, not grouped by category or flags.
      foreach (var info in Parameters)
      {
        // Masking with the request and comparing with it checks that every requested bit is set.
        // Example: asking for Read|Write|GlobalSetting keeps Gamma, whose flags are exactly those
        // three bits. It drops a row written as Read alone, because masking that row leaves only
        // Read, which differs from the request.
        if ((info.Value.Flags & flags) == flags)
        {
          list.Add(info.Key);
        }
      }
      // Empty when no row carries every requested bit.
      return list;
    }

    /// <summary>
    /// Applies the same flag test as the overload above, then two unit-specific filters. Rows named
    /// by Is3DParameter are dropped unless the projector reports Is3DProjector. Lamps rows survive
    /// only when the predicate for the unit's LampCount names them, while every other category
    /// passes once the 3D test is met. GetParameterInfo with the same arguments applies identical
    /// rules and returns ParameterInfo values instead of keys, so a change to one must be copied to
    /// the other.
    /// </summary>
    public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
    {
      List<ProjectorCommand> list = new List<ProjectorCommand>();
      foreach (KeyValuePair<ProjectorCommand, ParameterInfo> info in Parameters)
      {
        // Kept in a local because the 3D and lamp predicates take the command, not its
        // ParameterInfo.
        ProjectorCommand parameter = info.Key;
        // The flag test comes first, so the projector is touched only for rows that pass it. A
        // null projector therefore throws NullReferenceException at the first matching row, and
        // gives an empty list when no row matches.
        if ((info.Value.Flags & flags) == flags)
        {
          // Units without 3D support keep every row that Is3DParameter does not list, except the
          // plain Input row, which is typed Input3D. Example: Input2D is kept on any unit, while
          // Input, Input3D, Enable3D, the other 3D settings and the 3D board and firmware rows
          // appear only when Is3DProjector is true.
          if (projector.Is3DProjector || (!Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
          {
            // Only Lamps rows go through the lamp-count checks. Lamp1Serial to Lamp4Serial sit in
            // Information, so they reach the else branch and are returned for every lamp count,
            // whatever the predicates say about them.
            if (info.Value.Category == CommandCategory.Lamps)
            {
              // At most one of the three checks can hold, because LampCount is compared with 1, 2
              // and 4 in turn; any other count, such as 0 or 3, adds no Lamps row at all. A Lamps
              // row named by none of the predicates, such as CompensationMode, Compensation or
              // Conditioning, is left out for every count.
              if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
              {
                list.Add(info.Key);
              }
              else
                if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                {
                  // Two-lamp units get Lamp1Hours, Lamp1Starts, the Lamp2 status, hours, starts
                  // and mode rows, and LampPower.
                  list.Add(info.Key);
                }
                else
                  if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                  {
                    // Four-lamp units get the Lamp3 and Lamp4 status, hours and starts rows,
                    // Lamp2Mode and Lamp4Mode, and LampPower. Example trace: Lamp3Status on a unit
                    // with LampCount 2 fails the first check on the count and the second in
                    // IsDualLampParameter. It then fails the third on the count, so nothing is
                    // added.
                    list.Add(info.Key);
                  }
            }
            else
            {
              // Rows outside Lamps that pass the 3D test are always added, which is how the
              // Network, Status, Information and lamp serial rows reach every unit.
              list.Add(info.Key);
            }
          }
        }
      }
      // Neither sorted nor grouped; order follows dictionary enumeration.
      return list;
    }

    /// <summary>
    /// Counterpart of GetParameters(Projector, ParameterFlags) that collects the ParameterInfo
    /// values, so a caller can read label, type and range without a second lookup by key. The flag,
    /// 3D and lamp rules below must stay identical to that method for the two to describe the same
    /// set.
    /// </summary>
    public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
    {
      // A new list per call; empty, never null, when nothing qualifies.
      List<ParameterInfo> list = new List<ParameterInfo>();
      foreach (KeyValuePair<ProjectorCommand, ParameterInfo> info in Parameters)
      {
        // The key is still needed, because the 3D and lamp predicates take the command rather than
        // the info.
        ProjectorCommand parameter = info.Key;
        // Requires every requested bit, exactly as in the key-returning overload.
        if ((info.Value.Flags & flags) == flags)
        {
          // Same 3D rule. A null projector throws here only once a row has passed the flag test.
          if (projector.Is3DProjector || (!Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
          {
            // Lamps rows again need the predicate matching LampCount 1, 2 or 4; other counts add
            // none, and Information rows such as the lamp serials bypass this branch.
            if (info.Value.Category == CommandCategory.Lamps)
            {
              if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
              {
                list.Add(info.Value);
              }
              else
                if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                {
                  list.Add(info.Value);
                }
                else
                  if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                  {
                    list.Add(info.Value);
                  }
            }
            else
            {
              // Non-lamp rows are added once the 3D rule lets them through.
              list.Add(info.Value);
            }
          }
        }
      }
      // Same membership and order as the key list the other overload would return for the same
      // projector and flags.
      return list;
    }

    /// <summary>
    /// Looks up by category like GetParameters(CommandCategory), with the same linear scan and
    /// exact category match, but returns ParameterInfo values as an array. The result is an empty
    /// array, not null, when nothing matches. Example: PIP yields six entries: input, mode,
    /// position, size and the two position offsets whose further integer is 50.
    /// </summary>
    public static ParameterInfo[] GetParameterInfo(CommandCategory category)
    {
      List<ParameterInfo> list = new List<ParameterInfo>();
      foreach (var info in Parameters)
      {
        if (info.Value.Category == category)
        {
          list.Add(info.Value);
        }
      }
      // ToArray copies the list into a new array of exactly the matched length.
      return list.ToArray();
    }

    /// <summary>
    /// Gives the same keyword arrays and the same null default as GetParameterValues under a
    /// different name. Both switches must hold the same cases and keyword order for callers of
    /// either to see the same options.
    /// </summary>
    public static string[] GetCommandValues(ProjectorCommand command)
    {
      // Fresh arrays per call here too, so callers may modify what they receive.
      switch (command)
      {
        case ProjectorCommand.TestPattern: return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
        case ProjectorCommand.Format3D: return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
        case ProjectorCommand.FormatterPattern: return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
        case ProjectorCommand.Dominance3D: return new string[] { "left", "right" };
        case ProjectorCommand.SynchPolarity3D: return new string[] { "pos", "neg" };
        case ProjectorCommand.SizePosScope: return new string[] { "global", "modal" };
        case ProjectorCommand.CompensationMode: return new string[] { "auto", "manual" };
        case ProjectorCommand.VerticalMode: return new string[] { "vertical", "normal" };
        case ProjectorCommand.WarpInput: return new string[] { "main", "sub" };
        // Null, not an empty array, for every unlisted command.
        default: return null;
      }
    }

    /// <summary>
    /// Names the commands that only 3D-capable units expose; the filtering overloads drop them when
    /// Is3DProjector is false. Membership comes from this switch alone, not from category, so it
    /// covers BoardID3D and FirmwareVersion3D from Information and Input3D from Input. A new
    /// Settings3D row is offered on every unit until it is added here.
    /// </summary>
    public static Boolean Is3DParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        // Plain Input and Input2D are absent; the filtering overloads skip the plain Input row
        // themselves on units without 3D support.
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
          // All ten listed commands share this single true result; order within the case list
          // carries no meaning.
          return true;
      }
      // Any command not listed, Invalid included, counts as usable on every unit.
      return false;
    }

    /// <summary>
    /// Lamp rows for single-lamp units, consulted by the filtering methods only when LampCount is
    /// 1. Lamp1Serial is listed, but as an Information row it is returned by those methods whatever
    /// this answers.
    /// </summary>
    public static Boolean IsSingleLampParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        case ProjectorCommand.Lamp1Status:
        case ProjectorCommand.Lamp1Hours:
        case ProjectorCommand.Lamp1Starts:
        case ProjectorCommand.Lamp1Serial:
          return true;
      }
      return false;
    }

    /// <summary>
    /// Lamp rows for two-lamp units, consulted only when LampCount is 2. Lamp1Hours and Lamp1Starts
    /// sit beside the Lamp2 rows, and Lamp2Mode (0..3) and LampPower (60..100) are included.
    /// </summary>
    public static Boolean IsDualLampParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        case ProjectorCommand.Lamp1Hours:
        case ProjectorCommand.Lamp1Starts:
        case ProjectorCommand.Lamp2Status:
        case ProjectorCommand.Lamp2Hours:
        case ProjectorCommand.Lamp2Starts:
        case ProjectorCommand.Lamp2Mode:
        case ProjectorCommand.Lamp2Serial:
        case ProjectorCommand.LampPower:
          return true;
      }
      return false;
    }

    /// <summary>
    /// Lamp rows for four-lamp units, consulted only when LampCount is 4. Lamp2Mode appears here as
    /// well as in IsDualLampParameter, so a four-lamp unit is offered both Lamp2Mode and Lamp4Mode,
    /// whose table rows both carry the LampMode command.
    /// </summary>
    public static Boolean IsQuadLampParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        case ProjectorCommand.Lamp3Status:
        case ProjectorCommand.Lamp3Hours:
        case ProjectorCommand.Lamp3Starts:
        case ProjectorCommand.Lamp4Status:
        case ProjectorCommand.Lamp4Hours:
        case ProjectorCommand.Lamp4Starts:
        case ProjectorCommand.Lamp2Mode:
        case ProjectorCommand.Lamp4Mode:
        case ProjectorCommand.Lamp3Serial:
        case ProjectorCommand.Lamp4Serial:
        // LampPower also appears in the two-lamp list, so it is offered on two-lamp and four-lamp
        // units but not on single-lamp ones.
        case ProjectorCommand.LampPower:
          return true;
      }
      return false;
    }

    /// <summary>
    /// Hand-kept list that matches exactly the table rows whose flags are Read alone. It covers
    /// lamp hours, starts, status and serials, the version and board rows, model and serial, the
    /// two temperatures and DiscoveryStatus. It does not consult the table, so a new read-only row
    /// must be listed here too. Writable rows and the write-only EdgeBlendReset return false.
    /// </summary>
    public static Boolean IsReadOnlyParameter(ProjectorCommand parameter)
    {
      switch (parameter)
      {
        // Counters for all four lamps are listed whatever a unit's lamp count, because this check
        // never looks at a projector.
        case ProjectorCommand.Lamp1Hours:
        case ProjectorCommand.Lamp2Hours:
        case ProjectorCommand.Lamp3Hours:
        case ProjectorCommand.Lamp4Hours:
        case ProjectorCommand.Lamp1Starts:
        case ProjectorCommand.Lamp2Starts:
        case ProjectorCommand.Lamp3Starts:
        case ProjectorCommand.Lamp4Starts:
        // Identification rows: version strings and board IDs, including the 3D ones that units
        // without 3D support never show.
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
        // The two Diagnostics temperature readings.
        case ProjectorCommand.InLetTemp:
        case ProjectorCommand.DMDTemp:
        case ProjectorCommand.Lamp1Status:
        case ProjectorCommand.Lamp2Status:
        case ProjectorCommand.Lamp3Status:
        case ProjectorCommand.Lamp4Status:
        // DiscoveryStatus is the only None-category row reported here; ColorTemp in the same
        // category is writable.
        case ProjectorCommand.DiscoveryStatus:
          return true;
      }
      // Every other command, Invalid included, is treated as writable by this check.
      return false;
    }
  }
}
