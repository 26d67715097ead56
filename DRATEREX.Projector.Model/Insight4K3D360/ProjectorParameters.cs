/*
 * Builds and serves a static lookup table that describes every settable or readable projector
 * parameter for this model: its category, command, value type, display label, numeric arguments
 * and access flags. The table is built once, on first read of Parameters, and every query method
 * here walks that same cached dictionary. The query methods filter it by category or by flag mask,
 * and two overloads also take a Projector and drop the 3D-only keys when the projector is not 3D.
 * Within the Lamps category those overloads keep only the keys that IsSingleLampParameter accepts.
 * Separate switch-based helpers give fixed string option lists and membership tests (3D-only, one,
 * two or four lamps, read-only) that never look at the table.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D360
{
    /// <summary>
    /// Static-only holder for the parameter catalogue; nothing in it reads instance state, and all
    /// data lives in the lazily filled _parameters field.
    /// </summary>
    public sealed class ProjectorParameters
    {

        #region Parameter info dictionary

        /// <summary>
        /// Cache for the table; it stays null until the Parameters getter first runs, then holds
        /// the one dictionary that every later call shares.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        /// <summary>
        /// Fills a new dictionary using the indexer rather than Add, so assigning a key a second
        /// time replaces the earlier entry instead of throwing. Entries are grouped by block
        /// comments, but a lookup by category uses the CommandCategory passed as the first
        /// argument, not the block they sit in.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Local dictionary that becomes the shared table once returned to the Parameters
            // getter.
            Dictionary<ProjectorCommand, ParameterInfo> d = new Dictionary<ProjectorCommand, ParameterInfo>();
            /*Power*/
            d[ProjectorCommand.Power] = new ParameterInfo(ProjectorCommand.Power);
            
            // A string-typed, ReadOnly entry in the Misc category; GetParameterValues and
            // GetCommandValues both return null for it.
            d[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);

            // Enum-typed entry with the numbers 0 and 3; it sits in Misc, not in the Color
            // category, so GetParameters(CommandCategory.Color) does not return it.
            d[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.Misc, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);

            /*Video board*/
            d[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(CommandCategory.VideoBoard, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
            // Both VideoBoard entries are strings flagged ReadOnly; IsReadOnlyParameter decides
            // from its own case list, so its answer for them does not come from these flags.
            d[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.VideoBoard, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);

            /*Input */
            d[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input), "Input source", 0, 6, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Source2D and Source3D are stored under their own keys, but their ParameterInfo still
            // carries ProjectorCommand.Input as its command. Code that reads the command from the
            // info gets Source for all three entries, so all three map to the same projector
            // command while keeping separate value types (Input, Input2D, Input3D).
            d[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 6, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Only this key, not Input or Input2D, appears in Is3DParameter. So for a projector
            // that is not 3D, the projector-aware queries drop this entry but keep the other two
            // input entries.
            d[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 6, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // TestPattern is one of the few keys that GetParameterValues and GetCommandValues
            // answer with a string list; its entry passes 0 and 9.
            d[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // The numbers 0 and 21 span 22 values, the same count as the FormatterPattern string
            // list returned by GetParameterValues.
            d[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Colour setup*/
            
            d[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Input-config entries all share ReadWrite | UserOrInstaller, so a flag query for that
            // exact pair returns them together with most geometry, warp and edge-blend entries.
            d[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Boolean entries such as this one pass no numbers; a few later booleans pass 0 and 1
            // as well.
            d[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Enum-typed with 0 and 1, the same shape as the other two-valued input settings in
            // this block.
            d[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);


            /*Image appearance*/
            d[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.ReadWrite);
            // Brightness and Contrast use the overload with a third number, 0, after -50 and 50;
            // Saturation and Hue below use the same span but stop at two numbers.
            d[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.ReadWrite);
            // Gamma spans 10 to 30 and, unlike its neighbours, also carries UserOrInstaller.
            d[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
            // Enum-typed with 0 and 1, placed in the Image category with the numeric picture
            // controls.
            d[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);


            /*Color calibration*/
            d[ProjectorCommand.CSCMatrix] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // The three DMD entries are boolean values in the Color category, each carrying
            // ReadWrite | UserOrInstaller.
            d[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            // The six gain and lift entries all pass -50, 50 and a third number 0, with ReadWrite
            // only.
            d[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.ReadWrite);
            d[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.ReadWrite);
            // Gamut passes 0 and 8, a wider span than the other enum entries in the Color block.
            d[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Image adjust/size and position*/
            d[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);
            // V-Position and H-Position go to SizeAndPosition, not Geometry, and carry
            // HasDualDirectionalControls; the rest of this block goes to Geometry.
            d[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);
            // AspectRatio and Overscan use CommandCategory.Geometry, so they are grouped with the
            // keystone, corner and warp-selection entries in category queries.
            d[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
            d[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
            // Pin barrel spans -20 to 20, narrower than the ±50 used by the keystones.
            d[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ScalerEnabled] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Scaler coordinates are held as a single string; no string list is offered for them
            // by the value helpers.
            d[ProjectorCommand.ScalerCoordinates] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            /*Image adjust/image enhancement*/
            d[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
            // Detail spans 0 to 100 while Sharpness spans -50 to 50; both are plain ints in
            // ImageEnhancement.
            d[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
            d[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
            d[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
            d[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
            // A boolean entry that also passes 0 and 1, unlike DviBoostEq and the DMD booleans,
            // which pass no numbers.
            d[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
            d[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.ImageEnhancement, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

            /*S3D*/
            d[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
            // Format3D passes 0 and 4, which covers five values; GetParameterValues lists five
            // strings for it, while GetCommandValues has no case for it and returns null.
            d[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Format3D, typeof(Format3D), "3D Format", 0, 4, ParameterFlags.ReadWrite);
            d[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.ReadWrite);
            // DarkTime spans 0 to 8000, the largest positive bound in the Stereo3D block; like
            // every Stereo3D key in this table, it is listed in Is3DParameter.
            d[ProjectorCommand.DarkTime] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.DarkTime, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
            // Signed span of -5000 to 5000; it is also in Is3DParameter, so it is hidden for
            // projectors that are not 3D.
            d[ProjectorCommand.Sync3DOffset] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.Sync3DOffset, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Both sync polarity entries share the SynchPolarity3D enum type while keeping
            // separate keys, and both value helpers return the same two strings for each.
            d[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.Stereo3D, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*PIP*/
            d[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // PIP entries all carry ReadWrite | UserOrInstaller, so they are included by either
            // flag on its own and by the pair.
            d[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // The PIP positions span 0 to 100 with a third number 50, the midpoint of that span.
            d[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.Pip, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            /*Adv settings*/
            d[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
            // VGA Phase spans -15 to 15, while VGA Samples above spans 0 to 1444; both are
            // ReadWrite only.
            d[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

            /*Access lamp 1*/
            d[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 30, 100, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Lamp1Status passes 0 and 19 and is ReadOnly; it is one of the four Lamps-category
            // keys, each of which IsSingleLampParameter accepts.
            d[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.ReadOnly);
            // Counters flagged ReadOnly with no numeric span; they are listed in
            // IsReadOnlyParameter as well.
            d[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.ReadOnly);
            d[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.ReadOnly);

            /*Lamp colour adjust*/
            d[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Colour data entries are float arrays, so they carry no numeric span and no string
            // options.
            d[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            
            // TOD data is an Int32 array in its own TimeOffDay category.
            d[ProjectorCommand.TODSetting] = new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODSetting, typeof(Int32[]), "TOD Data", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            
            /*Warp*/
            d[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Rotation spans -180 to 180 in the Geometry category with the warp entries.
            d[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // The full type name makes the entry use DRATEREX.Projector.Warp.WarpSlot, whatever
            // DRATEREX.Tools.Warp, also imported, declares. Its category is Geometry, while the
            // warp-map entries below use CommandCategory.WarpSlot.
            d[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // All eight corner coordinates span -500 to 500, ten times the ±50 keystone span.
            d[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            /*Warp Map*/
            d[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // WarpInput passes 0, 1 and a third number 0; both value helpers map it to the two
            // strings "main" and "sub".
            d[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Edge blend*/
            d[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // The only WriteOnly entry in the table. Its span starts at 1, not 0, so the value 0
            // falls outside its numbers.
            d[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.WriteOnly);
            // S-Curve power spans 10 to 25, and its third number, 10, equals the lower bound.
            d[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Array height and width span 1 to 4 with a third number 1, while the H and V set
            // entries below span 0 to 3: four values each, starting one lower.
            d[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Array V-Position shares the 0 to 3 span of Array H-Position.
            d[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Blending Zones*/
            d[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Every BLU zone entry spans 0 to 63 in EdgeBlendBLU, a different category from the
            // BLUR entries that follow.
            d[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // The X2, X4, Y2 and Y4 BLUR entries span -100 to 0, the mirror of the 0 to 100 used
            // by X1, X3, Y1 and Y3.
            d[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            /*Blanking*/
            d[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Top and bottom blanking span 0 to 720; left and right span 0 to 1280.
            d[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*State*/
            d[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            
            /*Iris*/
            d[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite);
            // Scope is a two-valued enum; both value helpers map it to "global" and "modal".
            d[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // A boolean entry that passes 0, 1 and a third number 1, in SizeAndPosition with
            // HasDualDirectionalControls.
            d[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);
            // H and V size span 50 to 5000 with a third number 1000, in the same category as the
            // position entries earlier.
            d[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);
            d[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizeAndPosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.ReadWrite | ParameterFlags.HasDualDirectionalControls);

            /*Shutter*/
            d[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            
            /*Network configuration*/
            d[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite);
            // Network addresses and subnets are stored as strings with ReadWrite only, so a query
            // that asks for UserOrInstaller excludes them.
            d[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
            d[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
            d[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
            d[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
            d[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

            /*Environment*/
            d[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.Environment, ProjectorCommand.DmdTemperature, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
            // Both Environment entries are ReadOnly ints with no span and are also listed in
            // IsReadOnlyParameter.
            d[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Environment, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

            /*Projector Setup*/
            d[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            d[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // Orientation is enum-typed but, unlike most enum entries here, passes no numbers.
            d[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);
            // IR address spans 0 to 255 with ReadWrite only.
            d[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);
            // VerticalMode passes 0, 1 and a third number 0; both value helpers return the strings
            // "vertical" and "normal" for it.
            d[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.ReadWrite | ParameterFlags.UserOrInstaller);

            /*Service & support*/
            d[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            d[ProjectorCommand.LensType] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensType, typeof(string), "Lens version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.ReadOnly);
            // BoardID3D and FirmwareVersion3D are Information entries, yet Is3DParameter lists
            // them, so the projector-aware queries hide them for projectors that are not 3D.
            d[ProjectorCommand.BoardID3D]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
            d[ProjectorCommand.SequenceVersion]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.Serial]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            d[ProjectorCommand.SoftwareVersion]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.FactoryROMVersion]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.FirmwareVersion]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
            d[ProjectorCommand.FirmwareVersion3D]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);
            // Lamp1Serial is in Information rather than Lamps, so the Lamps-only filter in the
            // projector-aware queries never checks it.
            d[ProjectorCommand.Lamp1Serial]  = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.ReadOnly);

            // Handed back to the Parameters getter, which stores it in _parameters for reuse.
            return d;
        }
        #endregion

        /// <summary>
        /// Gets a list of possible string values for the parameter.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Answers from a fixed switch and never reads the table; any key without a case here,
            // including enum-typed entries such as Input or Gamut, gets null.
            switch (parameter)
            {
                case ProjectorCommand.TestPattern:
                    // A new array is built on each call, so a caller may change the returned array
                    // without affecting later calls.
                    return new string[]                     {  
                            "greyvbars",
                            "greyhbars",
                            "aspecttest",
                            "alignmentgrid",
                            "warpadjust",
                            "smpte",
                            "checker",
                            "whitefield",
                            "blackfield",
                            "custom1",
                            "custom2",
                            "custom3",
                            "custom4",
                            "convergence"
                        };

                // 22 strings, indices 0 to 21.
                case ProjectorCommand.FormatterPattern:
                    return new string[]
                        {  
                            "white",
                            "black",
                            "green",
                            "red",
                            "blue",
                            "magenta",
                            "cyan",
                            "yellow",
                            "checker",
                            "align",
                            "h-ramp",
                            "v-ramp",
                            "max_lumens",
                            "native_white",
                            "native_black",
                            "native_green",
                            "native_red",
                            "native_blue",
                            "native_magenta",
                            "native_cyan",
                            "native_yellow",
                            "off"
                        };

                // This list is the main difference from GetCommandValues, which has no Format3D
                // case and returns null for it.
                case ProjectorCommand.Format3D:
                    return new string[]
                        {
                            "auto",
                            "seq",
                            "fpack",
                            "tab",
                            "sbs"
                        };

                // Two strings for the two-valued dominance setting.
                case ProjectorCommand.Dominance3D:
                    return new string[]
                        {
                            "left",
                            "right"
                        };

                // Both polarity keys fall through to the same list; the SynchPolarity3D key is not
                // matched here, unlike in GetCommandValues.
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                    return new string[]
                        {
                            "pos",
                            "neg"
                        };

                // Strings for the SizePosScope enum entry.
                case ProjectorCommand.SizePosScope:
                    return new string[]
                        {
                            "global",
                            "modal"
                        };

                // This key has no entry in the table built above, so the list is available even
                // though Parameters holds no ParameterInfo for it.
                case ProjectorCommand.FormatterSeqSyncSource:
                    return new string[]
                        {
                            "auto",
                            "manual"
                        };

                // Strings for the VerticalMode entry.
                case ProjectorCommand.VerticalMode:
                    return new string[]
                        {
                            "vertical",
                            "normal"
                        };
                // Strings for the WarpInput entry.
                case ProjectorCommand.WarpInput:
                    return new string[]
                        {
                            "main",
                            "sub"
                        };
            }
            // Reached for every key without a case; callers must handle null, not an empty array.
            return null;
        }

        /// <summary>
        /// Gets a list of all parameters in the specified category
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A fresh list for each call, holding keys only.
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            // Reading Parameters builds the table on first use; results follow Dictionary
            // enumeration order, which the type does not promise to match insertion order.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Equality on the category value alone; flags and the projector model play no part
                // in this overload.
                if (pair.Value.Category == category)
                {
                    result.Add(pair.Key);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of all parameters with the specified flags set
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // A fresh list of keys whose flags include every bit of the requested mask.
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Masking keeps only the requested bits, so an entry passes only when it has all
                // of them. A mask of zero makes both sides zero, so every key passes.
                if ((pair.Value.Flags & flags) == flags)
                {
                    result.Add(pair.Key);
                }
            }

            // May be empty when no entry carries the full mask.
            return result;
        }

        /// <summary>
        /// The same flag test as the flags-only overload, followed by two model filters: 3D-only
        /// keys are dropped for projectors that are not 3D, and Lamps entries must pass
        /// IsSingleLampParameter. projector is read only after an entry passes the flag test.
        /// Example for ReadWrite | UserOrInstaller on a projector that is not 3D: DarkTime passes
        /// the mask, then Is3DParameter skips it; LampPower passes the mask, is in Lamps, and
        /// IsSingleLampParameter keeps it.
        /// </summary>
        public static List<ProjectorCommand> GetParameters( Projector projector, ParameterFlags flags )
        {
            // Holds keys, so Input2D and Input3D come back as their own keys even though their
            // infos name Input.
            List<ProjectorCommand> result = new List<ProjectorCommand>();

            foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
            {
                ProjectorCommand command = pair.Key;
                // Same all-bits test as in the flags-only overload.
                if ( ( pair.Value.Flags & flags ) == flags )
                {
                    // The test uses the dictionary key, not the info's command; this is why
                    // Input3D is caught even though its info names Input.
                    if ( !projector.Is3DProjector && Is3DParameter( command ) ) continue;
                    // Inside the Lamp1 group, only entries accepted by IsSingleLampParameter are
                    // kept. Entries in every other group pass straight through.
                    if ( pair.Value.Category == CommandCategory.Lamps )
                    {
                        
                        // With the table as built, all four Lamps entries (LampPower, Lamp1Status,
                        // Lamp1Hours, Lamp1Starts) are on this list and are kept; a Lamps entry
                        // added later is dropped unless it is listed there.
                        if ( IsSingleLampParameter( command ) ) result.Add( pair.Key );
                    }
                    else result.Add( pair.Key );
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetParameters(Projector, ParameterFlags) step for step but collects the
        /// ParameterInfo values. Because the three input entries name the same command, callers
        /// that need to tell them apart must use the value type or the key-returning overload.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo( Projector projector, ParameterFlags flags )
        {
            List<ParameterInfo> result = new List<ParameterInfo>();
            
            foreach ( KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters )
            {
                ProjectorCommand command = pair.Key;
                // An entry must carry every requested flag bit, exactly as in the key-returning
                // overload.
                if ( ( pair.Value.Flags & flags ) == flags )
                {
                    // Uses pair.Key for the 3D check, so Input3D is filtered by its key, not by
                    // the command its info carries.
                    if ( !projector.Is3DProjector && Is3DParameter( command ) ) continue;
                    if ( pair.Value.Category == CommandCategory.Lamps )
                    {

                        // Adds the info object held by the shared table for any Lamps entry that
                        // the single-lamp list accepts.
                        if ( IsSingleLampParameter( command ) ) result.Add( pair.Value );
                    }
                    else result.Add( pair.Value );
                }
            }

            return result;
        }

        /// <summary>
        /// Gets information about all parameters in the specified category
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Gathers values, not keys, for one category, in Dictionary enumeration order.
            List<ParameterInfo> result = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    result.Add(pair.Value);
                }
            }

            // Returned as an array, unlike the List returned by GetParameters(CommandCategory); it
            // is empty when no entry has the category.
            return result.ToArray();
        }

        /// <summary>
        /// Gets a list of possible string commands for the specified parameter.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Near copy of GetParameterValues with these differences: it has no Format3D case, so
            // Format3D returns null here, and it also matches SynchPolarity3D.
            switch (command)
            {
                // Same fourteen strings as in GetParameterValues, in the same order.
                case ProjectorCommand.TestPattern:
                    return new string[]                     {  
                            "greyvbars",
                            "greyhbars",
                            "aspecttest",
                            "alignmentgrid",
                            "warpadjust",
                            "smpte",
                            "checker",
                            "whitefield",
                            "blackfield",
                            "custom1",
                            "custom2",
                            "custom3",
                            "custom4",
                            "convergence"
                        };

                case ProjectorCommand.FormatterPattern:
                    return new string[]
                        {  
                            "white",
                            "black",
                            "green",
                            "red",
                            "blue",
                            "magenta",
                            "cyan",
                            "yellow",
                            "checker",
                            "align",
                            "h-ramp",
                            "v-ramp",
                            "max_lumens",
                            "native_white",
                            "native_black",
                            "native_green",
                            "native_red",
                            "native_blue",
                            "native_magenta",
                            "native_cyan",
                            "native_yellow",
                            "off"
                        };

                // Same two dominance strings as in GetParameterValues.
                case ProjectorCommand.Dominance3D:
                    return new string[]
                        {
                            "left",
                            "right"
                        };

                // SynchPolarity3D has no entry in the table; it shares the pos/neg list with the
                // two keyed polarity entries.
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                case ProjectorCommand.SyncOutPolarity3D:
                    return new string[]
                        {
                            "pos",
                            "neg"
                        };
                case ProjectorCommand.SizePosScope:
                    return new string[]
                        {
                            "global",
                            "modal"
                        };

                // Also answered in GetParameterValues; neither method needs a table entry to
                // return it.
                case ProjectorCommand.FormatterSeqSyncSource:
                    return new string[]
                        {
                            "auto",
                            "manual"
                        };

                case ProjectorCommand.VerticalMode:
                    return new string[]
                        {
                            "vertical",
                            "normal"
                        };
                case ProjectorCommand.WarpInput:
                    return new string[]
                        {
                            "main",
                            "sub"
                        };
            }
            // Null for every key without a case, including Format3D and any enum-typed entry not
            // listed above.
            return null;
        }

        /// <summary>
        /// Returns true if the specified command is available only in 3D mode
        /// </summary>
        /// <param name="parameter"></param>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Fixed membership list, independent of categories. It is the only source of the 3D
            // check used by both projector-aware queries.
            switch (parameter)
            {
                // Input3D is the only input key listed; Input and Input2D stay visible on every
                // projector.
                case ProjectorCommand.Input3D:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DarkTime:
                case ProjectorCommand.Sync3DOffset:
                // SynchPolarity3D is listed here alongside the two keyed polarity entries.
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutEnabled3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInEnabled3D:
                case ProjectorCommand.SyncInPolarity3D:
                case ProjectorCommand.Dominance3D:
                // These two Information entries are included, so 3D hiding reaches beyond the
                // Stereo3D category.
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    return true;
            }
            // Any key not listed, including those absent from the table, counts as available on
            // all projectors.
            return false;
        }

        /// <summary>
        /// Returns true if the specified command is available for lamp 1 only
        /// </summary>
        public static bool IsSingleLampParameter( ProjectorCommand parameter )
        {
            // The list that the projector-aware queries use to filter Lamps-category entries.
            switch ( parameter )
            {
                // LampPower also appears in the dual-lamp and quad-lamp lists, so these three
                // predicates overlap rather than partition the lamp keys.
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    // Lamp1Serial and Lamp1Status are on this list; the dual and quad lists
                    // include Lamp1Serial but neither includes a status key.
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the specified command is available for lamp 1 & 2 only
        /// </summary>
        public static bool IsDualLampParameter( ProjectorCommand parameter )
        {
            // Another fixed list: lamp 1 and 2 counters and serials plus LampMode and LampPower.
            // Nothing in this class calls it; it does not read the table.
            switch ( parameter )
            {
                // LampMode appears only in this list and not in the single-lamp or quad-lamp
                // lists.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the specified command is available for lamp 1->4 only
        /// </summary>
        public static bool IsQuadLampParameter( ProjectorCommand parameter )
        {
            // Lamps 1 to 4 hours, starts and serials, plus LampSelect and LampPower; it answers
            // from the switch alone.
            switch ( parameter )
            {
                // LampSelect is specific to this list, as LampMode is to the dual-lamp list.
                case ProjectorCommand.LampSelect:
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
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the parameter is read-only
        /// </summary>
        public static bool IsReadOnlyParameter( ProjectorCommand parameter )
        {
            // Answers from its own case list and does not consult ParameterFlags in the table, so
            // changing a flag above does not change this result, and the reverse holds too.
            switch ( parameter )
            {
                // All four lamps' counters, serials and status are listed, even though the table
                // defines only lamp 1's.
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
                // Identity and version strings that the table also flags ReadOnly under
                // Information.
                case ProjectorCommand.ModelName:
                case ProjectorCommand.Serial:
                case ProjectorCommand.FactoryROMVersion:
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.LensType:
                case ProjectorCommand.BoardID:
                case ProjectorCommand.FirmwareVersion:
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                case ProjectorCommand.SequenceVersion:
                // The status keys for all four lamps; the table has only Lamp1Status, typed
                // LampStage.
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                // Discovery and the two temperature readings close the list; the table also flags
                // all three ReadOnly.
                case ProjectorCommand.Discovery:
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DmdTemperature:
                    return true;
            }
            // Every other key, including WriteOnly EdgeBlendReset, returns false.
            return false;
        }

        /// <summary>
        /// The single point of access to the table; every query method reads it, so the first call
        /// to any of them triggers the build.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Builds the table once and then returns the same instance, so every caller shares
                // one dictionary, and a change made through the returned reference is seen by all
                // later queries.
                if (_parameters == null) _parameters = CreateParameterTable();
                return _parameters;
            }
        }
    }
}
