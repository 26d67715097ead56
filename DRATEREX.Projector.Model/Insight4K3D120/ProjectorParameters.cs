/*
 * Holds one static, lazily built table that maps each ProjectorCommand for this model to a
 * ParameterInfo built from a category, a value type, display text, flags and, for many entries,
 * two or three integers, along with helpers that query it. The Parameters getter builds the table
 * through CreateParameterTable on the first read and returns the same dictionary on every later
 * read, so all the filter methods share it. The filters walk that dictionary and pick entries by
 * category, by flag set, or by flag set combined with the projector's 3D ability and the
 * single-lamp list. Separate switch-based lookups supply fixed string choices for some commands
 * and sort commands into 3D, lamp and read-only groups without looking at the table.
 */
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;


namespace DRATEREX.Projector.Model.Insight4K3D120
{
  /// <summary>
  /// Every member is static, so callers use the class name directly, and the only shared state is
  /// the dictionary held in _parameters.
  /// </summary>
  public sealed class ProjectorParameters
  {
     #region F/W received data information
     /// <summary>
     /// Stays null until the Parameters getter is first read.
     /// </summary>
     private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

     /// <summary>
     /// Builds a new dictionary on each call and assigns each command once through the indexer. The
     /// indexer overwrites rather than throws, so a repeated key would quietly keep the later
     /// entry. In this code only the Parameters getter calls it, and only while _parameters is
     /// still null.
     /// </summary>
     private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
     {
        Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

        // Uses the one-argument constructor so that Parameters[ProjectorCommand.None] finds an
        // entry instead of throwing KeyNotFoundException, which Dictionary's indexer does for a
        // missing key.
        parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

        // Filed under CommandCategory.None together with ColorTemp, so a category query for None
        // returns these two and no categorised group returns them.
        parameters[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.ReadOnly);
        // Flags are combined with |, and the filters test that every requested bit is present. A
        // query for ReadOnly alone therefore matches this ReadOnly|Write entry as well as the
        // entries that carry only ReadOnly.
        parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadOnly | ParameterFlags.Write);

        parameters[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);

        // 2D 3D parameters
        parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input), "Input source", 0, 8, ParameterFlags.AllFormats);
        // Stored under the Input2D key but built with ProjectorCommand.Input as its command
        // argument. Input3D below does the same, so all three input entries carry Input inside
        // their ParameterInfo while their dictionary keys differ.
        parameters[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 6, ParameterFlags.AllFormats);
        // Input3D is listed in Is3DParameter, so the projector-aware filters drop this entry on
        // units whose Is3DProjector is false, while Input and Input2D stay.
        parameters[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 6, ParameterFlags.AllFormats);
        
        parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.AllFormats);
        // The pair 0 and 21 spans 22 integers, the same count as the strings that
        // GetParameterValues and GetCommandValues return for FormatterPattern.
        parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.AllFormats);
      
        parameters[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.AllFormats);

        // Image adjustment
        parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.ReadOnly | ParameterFlags.Write);
        // Unlike its ReadOnly|Write neighbours, Gamma carries AllFormats, and its pair 10..30 does
        // not include zero.
        parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadOnly | ParameterFlags.Write);

        // White balance parameters
        parameters[ProjectorCommand.CSCMatrix] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.AllFormats);
        // The DMD status entries are bools in the Color category with no integer pair, so they
        // come back from a Color category query alongside the gain and lift integers.
        parameters[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.AllFormats);
        // The six gain and lift entries share the same -50..50 pair, third value 0 and
        // ReadOnly|Write flags, so a change to one colour is normally mirrored in the other two.
        parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.ReadOnly | ParameterFlags.Write);
        // Gamut uses 0..8, the widest enum pair in the Color group.
        parameters[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.AllFormats);
      
        // Screen adjust parameters
        parameters[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Format2D3D);
        parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Format2D3D);
        parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadOnly | ParameterFlags.Write);
        // Pin barrel uses the narrower -20..20 pair, unlike the ±50 pairs around it.
        parameters[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.AllFormats);

        parameters[ProjectorCommand.ScalerEnabled] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.AllFormats);
        // ScalerCoordinates is typed string, so any structure inside the value is left to the code
        // that parses it.
        parameters[ProjectorCommand.ScalerCoordinates] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.AllFormats);
      
        // Processing
        parameters[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadOnly | ParameterFlags.Write);
        // A bool with an explicit 0..1 pair. Other bools such as DviBoostEq use the five-argument
        // form, so both forms exist for booleans in this table.
        parameters[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadOnly | ParameterFlags.Write);
      
        // In Is3DParameter, so it is hidden on units that are not 3D, as is Format3D below.
        parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.Format3D, typeof(Format3D), "3D Format", 0, 4, ParameterFlags.ReadOnly | ParameterFlags.Write);
        // FrameMultiplier3D, DarkTime3D, Dominance3D and the sync entries below are all in
        // Is3DParameter, so the projector-aware filters hide the whole Stereoscopic group except
        // nothing; every entry from here to the PIP block is 3D-only.
        parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.ReadOnly | ParameterFlags.Write);
        // DarkTime3D runs 0..8000 while SynchOffset3D below is symmetric at -5000..5000, so only
        // the offset accepts negative values.
        parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.DarkTime3D, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadOnly | ParameterFlags.Write);
       
        parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.AllFormats);
        // The out and in polarity entries share the SynchPolarity3D type, and both value-list
        // methods return "pos" and "neg" for them, which matches their 0..1 pair.
        parameters[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.AllFormats);

        parameters[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.Stereoscopic, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.AllFormats);

        // PIP parameters
        parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.AllFormats);
        // The two PIP position entries use 0..100 with 50 as the third value, the midpoint of that
        // pair.
        parameters[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PictureInPicture, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.AllFormats);
   
        // VGA control miscellaneous parameters
        parameters[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadOnly | ParameterFlags.Write);
      
        // Single lamp miscellaneous parameters
        parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.LampInformation, ProjectorCommand.LampPower, typeof(int), "Lamp power", 30, 100, 100, ParameterFlags.AllFormats);
        // In the LampInformation category and in IsSingleLampParameter, so the projector-aware
        // filters return it when its flags match.
        parameters[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.LampInformation, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.ReadOnly);
        // Lamp hours and starts are ReadOnly here and are also listed in IsReadOnlyParameter, so
        // both sources agree for these two.
        parameters[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.LampInformation, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.LampInformation, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.ReadOnly);
      
        // dMGR parameters
        parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.AllFormats);
      
        // Power management miscellaneous parameters
        parameters[ProjectorCommand.TODSetting] = new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODSetting, typeof(int[]), "TOD Data", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.AllFormats);
        // The fully qualified type name fixes WarpSlot to DRATEREX.Projector.Warp, whatever
        // DRATEREX.Tools.Warp declares. It also keeps the type apart from
        // CommandCategory.WarpSlot, which the warp-map entries below use.
        parameters[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.AllFormats);

        // The eight corner coordinates share the -500..500 pair and AllFormats, so a Geometry
        // category query returns all eight together with the keystone, rotation and warp entries.
        parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.AllFormats);

        // These three use CommandCategory.WarpSlot, which is separate from the WarpSlot command
        // above, itself filed under Geometry.
        parameters[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.AllFormats);

        parameters[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.AllFormats);
        // This is the only entry flagged Write alone. A ReadOnly query skips it and a Write query
        // includes it. Its pair starts at 1, not 0.
        parameters[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);
        parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.AllFormats);
        // ArrayHeight and ArrayWidth run 1..4 with a third value of 1, while ArrayHSet and
        // ArrayVSet below run 0..3, one lower at each end.
        parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.AllFormats);

        // The nine BLU entries cover the four edges, four corners and the middle, all 0..63 under
        // EdgeBlendBLU.
        parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.AllFormats);

        // In the BLUR entries, indices 1 and 3 (left side) run 0..100 and indices 2 and 4 (right
        // side) run -100..0, for both X and Y.
        parameters[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.AllFormats);

        // Top and bottom blanking run 0..720 and left and right run 0..1280. A Blanking category
        // query also returns the string BlankingCoordinates added further down.
        parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.AllFormats);
 
        // Power, shutter and freeze are bools in Status with AllFormats and no integer pair.
        parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.AllFormats);

        // Media Server parameters
        parameters[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Format2D3D);
        // HSize and VSize use 50..5000 with a third value of 1000, and share Format2D3D with the
        // aspect lock and the position entries.
        parameters[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Format2D3D);
        parameters[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Format2D3D);

        // extended lens shift
        parameters[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.AllFormats);

        // IP Control
        parameters[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadOnly | ParameterFlags.Write);

        // The two temperatures carry only ReadOnly and are also listed in IsReadOnlyParameter.
        parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.ThermalInformation, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

        parameters[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.AllFormats);
        parameters[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.AllFormats);
        // Orientation uses the type Orientation1 with no integer pair, unlike the other
        // SystemConfig enums, which give 0..1.
        parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.AllFormats);
        // IRAddress spans 0..255, the full range of one byte.
        parameters[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadOnly | ParameterFlags.Write);
        parameters[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.AllFormats);

      
        // version info candidates
        parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.ReadOnly);
      
        parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);
        
        parameters[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
        parameters[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);
      
        // Lamp1Serial is under Information, not LampInformation, so the projector-aware filters
        // add it without calling IsSingleLampParameter.
        parameters[ProjectorCommand.Lamp1Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.ReadOnly);

        // The caller stores this dictionary and shares it, so nothing here copies or freezes it.
        return parameters;
     }

     /// <summary>
     /// Returns a new array on each call, so a caller may change it without affecting later calls.
     /// Any command not listed, including enum-typed ones such as Input or Gamut, gives null, so
     /// callers must check for null. For example, Format3D gives five strings, matching its 0..4
     /// pair in the table.
     /// </summary>
     public static string[] GetParameterValues(ProjectorCommand parameter)
     {
        switch (parameter) {
          // TestPattern returns 14 strings, while its table entry carries the pair 0..9.
          case ProjectorCommand.TestPattern:
            return new string[] { 
              "greyvbars","greyhbars","aspecttest","alignmentgrid","warpadjust","smpte","checker","whitefield",
              "blackfield","custom1","custom2","custom3","custom4","convergence" };
          case ProjectorCommand.FormatterPattern:
            return new string[] { 
              "white","black","green","red","blue","magenta","cyan","yellow","checker","align","h-ramp","v-ramp",
              "max_lumens","native_white","native_black","native_green","native_red","native_blue","native_magenta","native_cyan","native_yellow","off"};

          // Format3D has a string list here but not in GetCommandValues, which returns null for
          // it.
          case ProjectorCommand.Format3D:
            return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
          case ProjectorCommand.Dominance3D:
            return new string[] { "left", "right" };

          case ProjectorCommand.SyncOutPolarity3D:
            return new string[] { "pos", "neg" };
          case ProjectorCommand.SyncInPolarity3D:
            return new string[] { "pos", "neg" };

          case ProjectorCommand.SizePosScope:
            return new string[] { "global", "modal" };

          // TODSelect has no entry in the table, so these strings are the only data this class
          // holds for it, and indexing Parameters with it would throw.
          case ProjectorCommand.TODSelect:
            return new string[] { "auto", "manual" };

          case ProjectorCommand.VerticalMode:
            return new string[] { "vertical", "normal" };

          case ProjectorCommand.WarpInput:
            return new string[] { "main", "sub" };

          // Commands without fixed choices fall here. The method returns null, not an empty array.
          default: return null;
        }
     }
     #endregion

     #region convinience methods

     /// <summary>
     /// Reading Parameters builds the table on the first call. The result is a new list and is
     /// empty, not null, when no entry has the category.
     /// </summary>
     public static List<ProjectorCommand> GetParameters(CommandCategory category)
     {
       List<ProjectorCommand> result = new List<ProjectorCommand>();
       foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters) {
         if (kvp.Value.Category == category) {
           result.Add(kvp.Key);
         }
       }
       return result;
     }

     public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
     {
       List<ProjectorCommand> result = new List<ProjectorCommand>();
       foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters) {
         // A match needs every bit of flags to be set on the entry. For example, ReadOnly|Write
         // keeps Brightness, skips DiscoveryStatus (ReadOnly only) and skips EdgeBlendReset (Write
         // only). A zero flags value matches every entry.
         if ((kvp.Value.Flags & flags) == flags) {
           result.Add(kvp.Key);
         }
       }
       return result;
     }

     /// <summary>
     /// Applies three steps in order: the all-bits flag test, then dropping 3D-only commands on
     /// non-3D units, then keeping only single-lamp commands inside LampInformation. On a 2D unit
     /// with ReadOnly, Format3D passes the flag test but is skipped, Lamp1Status passes the lamp
     /// check, and DiscoveryStatus is added directly.
     /// </summary>
     public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
     {
        List<ProjectorCommand> result = new List<ProjectorCommand>();
        foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters ) {
           ProjectorCommand param = kvp.Key;
           if ( (kvp.Value.Flags & flags) == flags ) {
              // Is3DProjector is read for each matching entry, so projector must not be null once
              // any entry passes the flag test.
              if ( !projector.Is3DProjector && Is3DParameter(param) ) {
                 continue;
              }
              // The lamp filter applies only to LampInformation entries; entries in any other
              // category are added with no lamp check.
              if ( kvp.Value.Category == CommandCategory.LampInformation ) {
                if (IsSingleLampParameter(param)) result.Add(kvp.Key);
              } else result.Add(kvp.Key);
           }
        }
        return result;
     }

     /// <summary>
     /// Uses the same selection rules as the projector-aware GetParameters but collects the
     /// ParameterInfo values, so a change to one filter must be copied to the other to keep the two
     /// in agreement.
     /// </summary>
     public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
     {
       List<ParameterInfo> result = new List<ParameterInfo>();
       foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters ) {
         ProjectorCommand param = kvp.Key;
         if ( (kvp.Value.Flags & flags) == flags ) {
            if ( !projector.Is3DProjector && Is3DParameter(param) ) {
               continue;
            }
            if ( kvp.Value.Category == CommandCategory.LampInformation ) {
              if (IsSingleLampParameter(param)) result.Add(kvp.Value);
            } else result.Add(kvp.Value);
         }
       }
       return result;
     }

     /// <summary>
     /// Same category match as the list-returning overload, copied into an array with ToArray; no
     /// match gives an empty array.
     /// </summary>
     public static ParameterInfo[] GetParameterInfo(CommandCategory category)
     {
       List<ParameterInfo> result = new List<ParameterInfo>();
       foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters) {
         if (kvp.Value.Category == category) {
           result.Add(kvp.Value);
         }
       }

       return result.ToArray();
     }

     /// <summary>
     /// Matches GetParameterValues except that it also answers SynchPolarity3D and does not answer
     /// Format3D, so the two methods give different results for those commands.
     /// </summary>
     public static string[] GetCommandValues(ProjectorCommand command)
     {
      switch ( command ) {
        case ProjectorCommand.TestPattern:
          return new string[] { 
            "greyvbars","greyhbars","aspecttest","alignmentgrid","warpadjust","smpte","checker","whitefield",
            "blackfield","custom1","custom2","custom3","custom4","convergence" };
        case ProjectorCommand.FormatterPattern:
          return new string[] { 
            "white","black","green","red","blue","magenta","cyan","yellow","checker","align","h-ramp","v-ramp",
            "max_lumens","native_white","native_black","native_green","native_red","native_blue","native_magenta","native_cyan","native_yellow","off"};

        case ProjectorCommand.Dominance3D:
          return new string[] { "left", "right" };

        // The three polarity labels fall through to one return, so each call still builds a new
        // two-string array.
        case ProjectorCommand.SynchPolarity3D:
        case ProjectorCommand.SyncOutPolarity3D:
        case ProjectorCommand.SyncInPolarity3D:
          return new string[] { "pos", "neg" };

        case ProjectorCommand.SizePosScope:
          return new string[] { "global", "modal" };

        case ProjectorCommand.TODSelect:
          return new string[] { "auto", "manual" };

        case ProjectorCommand.VerticalMode:
          return new string[] { "vertical", "normal" };

        case ProjectorCommand.WarpInput:
          return new string[] { "main", "sub" };

        default: return null;
      }
     }

     /// <summary>
     /// Commands that only make sense on a 3D unit. Input2D3D is not listed, so it stays visible
     /// on 2D units. Adding a command here hides it from the projector-aware filters
     /// on those units.
     /// </summary>
     public static bool Is3DParameter(ProjectorCommand parameter)
     {
       // Each listed label falls through to return true. BoardID3D and FirmwareVersion3D are
       // Information entries, so the 3D filtering reaches outside the Stereoscopic category.
       switch ( parameter ) {
         case ProjectorCommand.Input3D:
         case ProjectorCommand.Enable3D:
         case ProjectorCommand.Format3D:
         case ProjectorCommand.FrameMultiplier3D:
         case ProjectorCommand.DarkTime3D:
         case ProjectorCommand.SynchOffset3D:
         case ProjectorCommand.SynchPolarity3D:
         case ProjectorCommand.SyncOutEnabled3D:
         case ProjectorCommand.SyncOutPolarity3D:
         case ProjectorCommand.SyncInEnabled3D:
         case ProjectorCommand.SyncInPolarity3D:
         case ProjectorCommand.Dominance3D:
         case ProjectorCommand.BoardID3D:
         case ProjectorCommand.FirmwareVersion3D:
             return true;

         default: return false;
       }

     }

     /// <summary>
     /// The lamp commands kept for this single-lamp model. LampSerialNo passes, but it sits under
     /// Information, so the lamp check never tests it.
     /// </summary>
     public static bool IsSingleLampParameter(ProjectorCommand parameter)
     {

       // Unlisted commands leave the switch and reach return false. Lamp1Status is listed here,
       // while neither the dual-lamp nor the quad-lamp list includes it.
       switch ( parameter ) {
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
     /// Pairs the four single-lamp power, hours, starts and serial commands with their M2
     /// counterparts, eight labels in all.
     /// </summary>
     public static bool IsDualLampParameter(ProjectorCommand parameter)
     {
       switch ( parameter ) {
         case ProjectorCommand.LampPowerM2:
         case ProjectorCommand.LampPower:
         case ProjectorCommand.Lamp1Hours:
         case ProjectorCommand.LampHoursM2:
         case ProjectorCommand.Lamp1Starts:
         case ProjectorCommand.LampStrikesM2:
         case ProjectorCommand.Lamp1Serial:
         case ProjectorCommand.LampSerialNoM2:
             return true;
       }
       return false;
     }

     /// <summary>
     /// Extends the dual set with S1 and S2 hours, strikes and serial numbers, and adds power only
     /// for S2, fourteen labels in all.
     /// </summary>
     public static bool IsQuadLampParameter(ProjectorCommand parameter)
     {
       switch ( parameter ) {
         case ProjectorCommand.LampPowerS2:
         case ProjectorCommand.LampPower:
         case ProjectorCommand.Lamp1Hours:
         case ProjectorCommand.LampHoursM2:
         case ProjectorCommand.LampHoursS2:
         case ProjectorCommand.LampHoursS1:
         case ProjectorCommand.Lamp1Starts:
         case ProjectorCommand.LampStrikesM2:
         case ProjectorCommand.LampStrikesS2:
         case ProjectorCommand.LampStrikesS1:
         case ProjectorCommand.Lamp1Serial:
         case ProjectorCommand.LampSerialNoM2:
         case ProjectorCommand.LampSerialNoS2:
         case ProjectorCommand.LampSerialNoS1:
             return true;
       }
       return false;
     }

     /// <summary>
     /// Works independently of the table's flags. ColorTemp carries ReadOnly in the table yet
     /// returns false here, and many of the M2, S1 and S2 commands listed here have no table entry
     /// at all.
     /// </summary>
     public static bool IsReadOnlyParameter( ProjectorCommand parameter )
     {
       switch (parameter) {
         case ProjectorCommand.Lamp1Hours:
         case ProjectorCommand.Lamp1Starts:
         case ProjectorCommand.LampHoursM2:
         case ProjectorCommand.LampStrikesM2:
         case ProjectorCommand.LampHoursS2:
         case ProjectorCommand.LampStrikesS2:
         case ProjectorCommand.LampHoursS1:
         case ProjectorCommand.LampStrikesS1:
         case ProjectorCommand.BoardID:
         case ProjectorCommand.BoardID3D:
         case ProjectorCommand.FirmwareVersion3D:
         case ProjectorCommand.LensVersion:
         case ProjectorCommand.Serial:
         case ProjectorCommand.SoftwareVersion:
         case ProjectorCommand.FactoryROMVersion:
         case ProjectorCommand.FirmwareVersion:
         case ProjectorCommand.SequenceVersion:
         case ProjectorCommand.ModelName:
         case ProjectorCommand.DiscoveryStatus:
         case ProjectorCommand.Lamp1Status:
         case ProjectorCommand.LampStageM2:
         case ProjectorCommand.LampStageS2:
         case ProjectorCommand.LampStageS1:
         case ProjectorCommand.LampSerialNoM2:
         case ProjectorCommand.LampSerialNoS2:
         case ProjectorCommand.LampSerialNoS1:
         case ProjectorCommand.Lamp1Serial:
         case ProjectorCommand.DMDTemp:
         case ProjectorCommand.InLetTemp:
           return true;

         default: return false;
      }
     }

     #endregion
     #region properties

     /// <summary>
     /// Returns the shared dictionary itself, not a copy, so any change made through it reaches
     /// every later filter call.
     /// </summary>
     public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
     {
       get
       {
         // Lazy build.
         if ( _parameters == null ) _parameters = CreateParameterTable();
         return _parameters;
       }
     }

     #endregion
  }
}
