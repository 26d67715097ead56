/*
 * Holds the static catalogue of settings for one projector model: a dictionary from each
 * ProjectorCommand to a ParameterInfo that records its category, value type, display label and
 * flags, and for many entries a pair or trio of integers. The Parameters property builds the table
 * through CreateParameterTable on first read and hands the same instance to every later caller.
 * The filter methods walk that table and pick entries either by exact category or by requiring
 * every requested flag bit. The projector-aware overloads also consult Is3DParameter and
 * IsSingleLampParameter to drop entries. Separate switch-based helpers return fixed keyword lists
 * for some enumerated commands and classify commands as 3D, lamp-related or read-only without
 * touching the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
    /// <summary>
    /// Every member is static, so the class works as a lookup service with no instance state; the
    /// only shared state is the lazily filled dictionary behind Parameters, and no setup call is
    /// needed before any method is used.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the first read of Parameters, then holds the one table that every
        /// filter method enumerates. Nothing in this class resets it, so its contents stay as built
        /// unless a caller edits the dictionary that Parameters returns.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        /// <summary>
        /// Builds a fresh table on every call; only the Parameters getter calls it, and only while
        /// the cached field is null. Entries use three constructor shapes: label and flags only
        /// (strings, most bools, arrays and counters), label plus two integers, and label plus
        /// three integers. For example ColorTemp passes 0 and 3, while Brightness passes -50, 50
        /// and then 0.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are stored through the indexer rather than Add, so assigning a key that is
            // already present replaces the earlier ParameterInfo instead of throwing; the last
            // assignment made for a key is the one the table keeps.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // ProjectorCommand.None goes through the single-argument constructor, so its category
            // and flags are whatever that constructor sets, as none are passed here.
            parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
            // DiscoveryStatus and ColorTemp are filed under CommandCategory.None, so a category
            // query for None returns them.
            parameters[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None , ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.ReadOnly);
            // ColorTemp carries Save but not Web, so GetParameters(ParameterFlags.Save |
            // ParameterFlags.Web) leaves it out, while a query for Save alone includes it.
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.Save);

            // VideoSoftwareVersion and VideoBoardId are the SystemInformation group; both are
            // ReadOnly strings that pass no integers.
            parameters[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.SystemInformation, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);

            // Input, Input2D and Input3D each get their own key. The projector-aware filters test
            // the key, so Is3DParameter drops the Input3D entry on a non-3D projector while the
            // Input and Input2D entries stay.
            parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input), "Input source", 0, 8, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 6, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 6, ParameterFlags.Save | ParameterFlags.Web);

            // TestPattern and FormatterPattern also have keyword lists in GetParameterValues and
            // GetCommandValues; changing the integers here does not change those lists, which live
            // only in the switches further down.
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Save | ParameterFlags.Web);

            // The InputSource group mixes enum-typed entries, which each pass two integers
            // starting at 0, with the bool DviBoostEq, which passes none.
            parameters[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputSource, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputSource , ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Save | ParameterFlags.Web);

            // Brightness and Contrast use the three-integer form with 0 as the third value;
            // Saturation and Hue share the same -50 to 50 span but use the two-integer form and
            // pass no third value.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.Save);
            // Gamma is the only ImageAdjust entry that carries Web as well as Save, so a Save |
            // Web query keeps it and drops the other five entries of the group.
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.Save);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.Save);
            parameters[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.ImageAdjust, ProjectorCommand.BlackLevelOffset,  typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.Save);

            // Array-valued settings such as CSCMatrix are declared as typeof(float[]) and pass no
            // integers, so nothing in this table records a length or an element range for them.
            parameters[ProjectorCommand.CSCMatrix] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Colour, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Colour, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Save | ParameterFlags.Web);
            // The six gain and lift entries share one shape: -50 to 50 with 0 as the third value,
            // and Save without Web, so any query that requires Web omits all six.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.Save);
            parameters[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Colour , ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.Save | ParameterFlags.Web);

            // VPosition and HPosition are filed under Settings, not Geometry, and carry Scheduler
            // instead of Web; a Scheduler query picks these two along with SizePosAspectLock,
            // HSize and VSize from the Settings entries further down.
            parameters[ProjectorCommand.VPosition ] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Save | ParameterFlags.Scheduler);
            parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Save | ParameterFlags.Scheduler);
            // AspectRatio and Overscan are the Geometry entries flagged Save only; every other
            // Geometry entry in the table also carries Web, so a Save | Web query drops just these
            // two from that group.
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.Save);
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.Save);
            parameters[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ScalerEnabled] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.Save | ParameterFlags.Web);
            // ScalerCoordinates is held as a single string, so the table gives it no numeric span;
            // BlankingCoordinates further down is stored in the same string form.
            parameters[ProjectorCommand.ScalerCoordinates] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.Save | ParameterFlags.Web);

            // Detail spans 0 to 100 and Sharpness -50 to 50, both two-integer entries with Save
            // only; the filter levels after them are enum types whose spans start at 0.
            parameters[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100 , ParameterFlags.Save);
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50 , ParameterFlags.Save);
            parameters[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level" , 0, 2 , ParameterFlags.Save);
            parameters[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.Save);
            parameters[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.Save);
            // CCSEnabled is a bool yet passes 0 and 1 in the two-integer form, while other bools
            // such as DviBoostEq pass no integers, so code reading these numbers cannot assume a
            // bool entry has them or lacks them.
            parameters[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.Save);
            parameters[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.PictureQuality , ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level" , 0, 3, ParameterFlags.Save);

            // Every Sync3D entry is named in Is3DParameter's switch, so the projector-aware
            // filters drop this whole group when the projector is not a 3D model.
            parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.Save);
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Format3D, typeof(Format3D), "3D Format", 0, 4 , ParameterFlags.Save);
            parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3 , ParameterFlags.Save);
            // DarkTime passes 0 and 8000 and Sync3DOffset -5000 and 5000, both plain ints with
            // Save and Web; Enable3D, Format3D, FrameMultiplier3D and Dominance3D carry Save only,
            // so a Web query returns only part of this group.
            parameters[ProjectorCommand.DarkTime] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.DarkTime, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1 , ParameterFlags.Save);
            parameters[ProjectorCommand.Sync3DOffset] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.Sync3DOffset, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            // Both polarity settings use the SynchPolarity3D type, and both switch helpers return
            // the same two-item pos, neg list for either command.
            parameters[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D), "3D Sync Out Polarity", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.Sync3D , ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D), "3D Sync In Polarity", 0, 1, ParameterFlags.Save | ParameterFlags.Web);

            // All six PIP entries carry Save and Web; the two position entries use the
            // three-integer form, with 50 as the third value inside a 0 to 100 span.
            parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP , ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Save | ParameterFlags.Web);

            // VGASamples spans 0 to 1444 and VGAPhase -15 to 15; both carry Save only and make up
            // the VGASetup category.
            parameters[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup , ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.Save);
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup , ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.Save);

            // LampPower passes 30 and 100 with 100 as the third value. It is one of four
            // Lamp-category entries, and IsSingleLampParameter names all four, so with this table
            // the Lamp check in the projector-aware filters keeps every Lamp entry that passes the
            // flag test.
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamp , ProjectorCommand.LampPower, typeof(int), "Lamp power", 30, 100, 100, ParameterFlags.Save | ParameterFlags.Web);
            // Marked ReadOnly, and named by IsSingleLampParameter, so the
            // projector-filtered lists keep it.
            parameters[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamp , ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamp , ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes" , ParameterFlags.ReadOnly);

            // The three CMS entries and TODSetting hold arrays (float[] for CMS, int[] for
            // TODSetting), carry Save and Web, and pass no integers.
            parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.CMS , ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.CMS , ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.CMS , ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.TODSetting] = new ParameterInfo(CommandCategory.TimeOffDay , ProjectorCommand.TODSetting, typeof(int[]), "TOD Data", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Save | ParameterFlags.Web);
            // Rotation passes -180 and 180, while the keystone entries below pass -50 and 50; all
            // of these Geometry ints carry Save and Web.
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Save | ParameterFlags.Web);

            // The eight Corner4 entries share a -500 to 500 span with Save and Web, one X key and
            // one Y key for each of lower-left, lower-right, upper-left and upper-right.
            parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Geometry , ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Save | ParameterFlags.Web);

            // WarpOverlay, WarpInput and WarpFreeze form the CommandCategory.WarpSlot group; that
            // category is distinct from the ProjectorCommand.WarpSlot entry above, which is filed
            // under Geometry.
            parameters[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot , ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Save | ParameterFlags.Web);
            // WarpInput passes 0, 1 and a third value of 0; both switch helpers list its keywords
            // as main then sub.
            parameters[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot , ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot , ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Save | ParameterFlags.Web);
            // EdgeBlendReset is the only entry flagged SetOnly, and unlike every other EdgeBlend
            // entry it carries neither Save nor Web; its span runs from 1 to 7 rather than from 0.
            parameters[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.SetOnly);
            // SCurvePower spans 10 to 25 with 10 as the third value, and ArrayHeight and
            // ArrayWidth span 1 to 4 with 1, so in these three the third value sits at the bottom
            // of the span.
            parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend , ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Save | ParameterFlags.Web);

            // The nine BLU entries share a 0 to 63 span with Save and Web; the top, bottom and
            // middle rows each have a centre, left and right key, with the top and bottom centres
            // keyed EdgeBlendTop and EdgeBlendBottom and the middle centre keyed
            // EdgeBlendBLUUnBlended.
            parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU , ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Save | ParameterFlags.Web);

            // The BLUR offsets alternate sign by corner label: X1, X3, Y1 and Y3 (the left
            // corners) span 0 to 100, while X2, X4, Y2 and Y4 (the right corners) span -100 to 0.
            parameters[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR , ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR , ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR , ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR , ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR , ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR , ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR , ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR , ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(CommandCategory.Blanking , ProjectorCommand.BlankingCoordinates, typeof(int), "Top blanking", 0, 720, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking , ProjectorCommand.BlankingBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking , ProjectorCommand.BlankingLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking , ProjectorCommand.BlankingRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Save | ParameterFlags.Web);

            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Power , ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.Power , ProjectorCommand.ShutterState, typeof(bool), "Shutter state", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Power , ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Save | ParameterFlags.Web);

            // SizePosEnable carries Save only, SizePosScope adds Web, and the aspect lock and size
            // entries add Scheduler instead; HSize and VSize pass 50, 5000 and a third value of
            // 1000.
            parameters[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.Save);
            parameters[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            // SizePosAspectLock is a bool but uses the three-integer form, passing 0, 1 and a
            // third value of 1.
            parameters[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Save | ParameterFlags.Scheduler);
            parameters[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000 , ParameterFlags.Save | ParameterFlags.Scheduler);
            parameters[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.Settings , ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000 , ParameterFlags.Save | ParameterFlags.Scheduler);

            parameters[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(CommandCategory.Size , ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.Save | ParameterFlags.Web);

            // The six Network entries hold IP, subnet and DHCP settings for the control and LAN
            // interfaces as strings and bools with Save only, so any query that requires Web
            // leaves the whole group out.
            parameters[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network , ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.Save);
            parameters[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network , ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.Save);
            parameters[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network , ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.Save);
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network , ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.Save);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network , ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Save);
            parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network , ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.Save);

            // Both temperature entries are ReadOnly ints with no integers passed, and both are
            // also named in IsReadOnlyParameter's switch.
            parameters[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.Temperature , ProjectorCommand.DmdTemperature, typeof(int), "DMD temperature", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Temperature  , ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.ReadOnly);

            // SystemConfig, Latency and VerticalMode pass 0 and 1, but Orientation passes no
            // integers even though its type, Orientation1, is neither bool nor string; IRAddress
            // is the plain int of the group, spanning 0 to 255.
            parameters[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Configuration , ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Configuration, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Configuration , ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.Save | ParameterFlags.Web);
            parameters[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Configuration , ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.Save);
            parameters[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Configuration , ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Save | ParameterFlags.Web);

            // Every Information entry is ReadOnly; BoardID3D and FirmwareVersion3D are also named
            // by Is3DParameter, so the projector-aware filters hide those two on a non-3D
            // projector.
            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.ReadOnly);
            // Lamp1Serial is filed under Information, not Lamp, so the Lamp-category check in the
            // projector-aware filters never applies to it, even though IsSingleLampParameter names
            // it.
            parameters[ProjectorCommand.Lamp1Serial] = new ParameterInfo(CommandCategory.Information , ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.ReadOnly);

            // The finished table goes back to the Parameters getter, which caches it; this method
            // keeps no reference of its own.
            return parameters;
        }
                

        /// <summary>
        /// Builds a new array on every call, so a caller may change the result without affecting
        /// later calls. A command with no case returns null, and that covers every int, bool,
        /// string and array setting as well as enum settings such as Input and Gamut, so callers
        /// must check for null.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] 
                    {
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

                // Format3D's five keywords appear only in this helper; GetCommandValues has no
                // Format3D case and returns null for it.
                case ProjectorCommand.Format3D:
                    return new string[] 
                    {
                         "auto",
                         "seq",
                         "fpack",
                         "tab",
                         "sbs"
                    };

                case ProjectorCommand.Dominance3D:
                    return new string[] 
                     {
                         "left",
                         "right"
                     };

                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                    return new string[] 
                     {
                         "pos",
                         "neg"
                     };

                case ProjectorCommand.SizePosScope:
                    return new string[] 
                     {
                         "global" ,
                         "modal"
                     };

                // FormatterSeqSyncSource has a keyword list here but no entry in the table, so
                // none of the table-driven filters ever returns it.
                case ProjectorCommand.FormatterSeqSyncSource:
                    return new string[] 
                     {
                         "auto" ,
                         "manual"
                     };

                // VerticalMode lists vertical first and normal second, while its table entry
                // passes 0, 1 and a third value of 0.
                case ProjectorCommand.VerticalMode:
                    return new string[] 
                     {
                         "vertical" ,
                         "normal"
                     };

                case ProjectorCommand.WarpInput:
                    return new string[] 
                     {
                         "main",
                         "sub"
                     };
            }
            return null;
        }

        /// <summary>
        /// Filters by exact category over the whole table, ignoring flags; the result is a new
        /// list, empty when no entry has that category. For example, CommandCategory.VGASetup
        /// yields VGASamples and VGAPhase.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category != category)
                    continue;
                filtered.Add(pair.Key);
            }
            return filtered;
        }

        /// <summary>
        /// Keeps an entry only when its flags contain every bit of the argument, not just one of
        /// them. For example, Save | Web keeps Input (Save | Web) but drops Brightness (Save only);
        /// a value with no bits set matches every entry, because any flags AND zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if ((pair.Value.Flags & flags) != flags)
                    continue;
                filtered.Add(pair.Key);
            }
            return filtered;
        }

        /// <summary>
        /// Lists the commands whose flags include every bit in flags, leaving out 3D settings when
        /// the projector is not a 3D model and every Lamp-category setting that
        /// IsSingleLampParameter does not name.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> filtered = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand command = pair.Key;
                // Unlike the two-argument overload, the projector is read here, but only after an
                // entry passes the flag test; a null projector therefore throws at the first
                // matching entry, and a flags value no entry satisfies returns an empty list
                // without touching it.
                if ((pair.Value.Flags & flags) != flags)
                    continue;

                // Is3DProjector is read again for every matching entry rather than once before the
                // loop, and the 3D test is made on the dictionary key, not on the command stored
                // in the ParameterInfo.
                if (!projector.Is3DProjector )
                {
                    if (Is3DParameter(command))
                        continue;
                }

                // Lamp-category entries are kept only when IsSingleLampParameter names them;
                // entries of every other category are added once the flag and 3D checks pass.
                if (pair.Value.Category == CommandCategory.Lamp)
                {
                    if (IsSingleLampParameter(command))
                         filtered.Add(pair.Key);
                }
                else
                    filtered.Add(pair.Key);
            }
            return filtered;
        }

        /// <summary>
        /// Runs the same three checks in the same order as GetParameters(Projector, ParameterFlags)
        /// but collects the ParameterInfo values instead of the keys, so for the same projector and
        /// flags the two results line up item for item; a change to one filter has to be made in
        /// both to keep them matched.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> parms = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                ProjectorCommand command = pair.Key;
                if ((pair.Value.Flags & flags) != flags)
                    continue;

                // As in the key-returning overload, a null projector throws here at the first
                // entry that passes the flag test.
                if (!projector.Is3DProjector)
                {
                    if (Is3DParameter(command))
                        continue;
                }

                if (pair.Value.Category == CommandCategory.Lamp)
                {
                    if (IsSingleLampParameter(command))
                        parms.Add(pair.Value);
                }
                else
                    parms.Add(pair.Value);
            }
            return parms;
        }

        /// <summary>
        /// Returns an array rather than a list, unlike the category overload of GetParameters; a
        /// category no entry uses gives an empty array, never null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> filtered = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                if (pair.Value.Category != category)
                    continue;
                filtered.Add(pair.Value);
            }

            return filtered.ToArray();
        }

        /// <summary>
        /// Mirrors GetParameterValues with two differences: it has no Format3D case, so Format3D
        /// gives null here, and it adds SynchPolarity3D, which has no table entry, to the shared
        /// pos, neg case. Each call builds a new array.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] 
                    {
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

                case ProjectorCommand.Dominance3D:
                    return new string[] 
                     {
                         "left",
                         "right"
                     };

                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInPolarity3D:
                    return new string[] 
                     {
                         "pos",
                         "neg"
                     };

                case ProjectorCommand.SizePosScope:
                    return new string[] 
                     {
                         "global" ,
                         "modal"
                     };

                case ProjectorCommand.FormatterSeqSyncSource:
                    return new string[] 
                     {
                         "auto" ,
                         "manual"
                     };

                case ProjectorCommand.VerticalMode:
                    return new string[] 
                     {
                         "vertical" ,
                         "normal"
                     };

                case ProjectorCommand.WarpInput:
                    return new string[] 
                     {
                         "main",
                         "sub"
                     };
            }
            return null;
        }

        /// <summary>
        /// Decides which settings the projector-filtered lists hide on a non-3D projector.
        /// Sync3DPolarity is named even though it has no table entry.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // The list does not follow the table's categories: it takes in the whole Sync3D group
            // plus Input3D from Input and BoardID3D and FirmwareVersion3D from Information, so a
            // new 3D setting is hidden on non-3D projectors only once its key is added to this
            // switch.
            switch (parameter)
            {
                case ProjectorCommand.Input3D:
                case ProjectorCommand.Enable3D:
                case ProjectorCommand.Format3D:
                case ProjectorCommand.FrameMultiplier3D:
                case ProjectorCommand.DarkTime:
                case ProjectorCommand.Sync3DOffset:
                case ProjectorCommand.SynchPolarity3D:
                case ProjectorCommand.SyncOutEnabled3D:
                case ProjectorCommand.SyncOutPolarity3D:
                case ProjectorCommand.SyncInEnabled3D:
                case ProjectorCommand.SyncInPolarity3D:
                case ProjectorCommand.Dominance3D:
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Used by both projector-aware filters to decide which Lamp-category entries survive.
        /// LampMode and the lamp 2 to 4 commands are not named here, so any Lamp-category entry for
        /// them would be dropped by those filters.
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
        /// Names LampMode, LampPower and the hour, start and serial commands for lamps 1 and 2;
        /// unlike IsSingleLampParameter it names no status command, so Lamp1Status returns false
        /// here.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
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
        /// Extends the dual list with lamps 3 and 4, so every command for which IsDualLampParameter
        /// returns true also returns true here; status commands are again not named.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampMode:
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
        /// Answers from this switch alone and never looks at the table's ReadOnly flag. It covers
        /// hours, starts, status and serials for four lamps, the Information strings and ids, both
        /// temperatures and DiscoveryStatus; VideoSoftwareVersion and VideoBoardId carry ReadOnly
        /// in the table but return false here.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                case ProjectorCommand.ModelName:
                case ProjectorCommand.Serial:
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.BoardID:
                case ProjectorCommand.BoardID3D:
                case ProjectorCommand.SequenceVersion:
                case ProjectorCommand.FactoryROMVersion:
                case ProjectorCommand.FirmwareVersion:
                case ProjectorCommand.FirmwareVersion3D:
                case ProjectorCommand.LensVersion:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DmdTemperature:
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The single way in to the table: every filter method enumerates this property rather than
        /// the field, which is what triggers the first build. It hands back the cached dictionary
        /// itself, so a caller that adds, removes or replaces an entry changes what every later
        /// lookup and filter sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The null test is what limits the build to the first read; once the field is set,
                // CreateParameterTable is not called again and every later read returns the same
                // dictionary.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }
    }
}
