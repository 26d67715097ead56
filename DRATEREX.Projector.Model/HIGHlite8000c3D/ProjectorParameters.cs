/*
 * Holds one static lookup table that maps each projector command to its descriptor (category,
 * value type, label, numeric limits and access flags) and answers queries over it. The table is
 * built lazily the first time the Parameters property is read. Every query method reads the
 * table through Parameters, which builds it if needed.
 * Queries select entries by category, or by requiring every given flag bit. When a projector is
 * passed, they also drop 3D-only entries on non-3D units and keep lamp-category entries only for a
 * matching lamp count. Separate switch-based helpers supply the text tokens for some enum-valued
 * settings and classify commands as 3D, per-lamp-count or read-only, independently of the table.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
    /// <summary>
    /// Every member is static and the only state is the shared table, so the sealed class serves
    /// purely as a home for the lookup and the classifier switches.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Fields

        /// <summary>
        /// Backing store for Parameters. It is null until that property first runs
        /// CreateParameterTable and is never rebuilt afterwards. Keys are the commands callers ask
        /// about, and they can differ from the command held inside the entry, as with
        /// Input2D/Input3D and Lamp2Mode/Lamp4Mode.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters; // parameter list

        #endregion Fields

        #region Methods

        /// <summary>
        /// Builds a fresh table with one entry per key. Entries are stored through the indexer, so
        /// assigning the same key twice keeps the later entry instead of throwing as Add would.
        /// Three constructor shapes appear. The first takes only a label and flags, with no numeric
        /// limits, and is used for strings, flags-only bools, counters and arrays. The second adds
        /// a min and max. The third adds min, max and a third number lying inside that span, such
        /// as 50 within 0..100 for the PIP positions.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand,ParameterInfo>();

            // Invalid is registered with the single-argument form, so a lookup for it finds an
            // entry rather than a missing key.
            parameters[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);
            // Flagged Read alone; IsReadOnlyParameter lists it too, and that hand-kept list has to
            // stay in step with flags like this one.
            parameters[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);
            
            // Colour temperature sits in category None, so queries for Image, Color or any other
            // named category never return it; only a query for None does. Its limits 0..3 give
            // four enum positions.
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);

            // Three keys describe the input selector. Input and Input3D both use the Input3D enum
            // over 0..11 (twelve positions), while Input2D uses the Input2D enum over 0..8 (nine
            // positions). All three entries carry ProjectorCommand.Input as their own command and
            // share one label. Is3DParameter names Input3D but not Input; the filtered queries skip
            // Input themselves, so a non-3D unit gets only Input2D, and a 3D unit all three.
            parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            
            // The 0..13 limits give fourteen positions, the same count as the fourteen tokens
            // GetParameterValues returns for TestPattern.
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Input configuration entries are all flagged Read | Write | GlobalSetting. They are
            // enum-backed with small spans (two or three positions), apart from DviBoostEq, a bool
            // given no limits.
            parameters[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Basic image adjustments share a signed -50..50 span centred on zero; the (int) casts
            // only make the literal type explicit. These use ReadWrite rather than the explicit
            // Read | Write | GlobalSetting combination given to the global entries.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
            // BlackLevelOffset is a two-position enum (0..1). Gamma below it stays in the Image
            // category but carries the global flag combination.
            parameters[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Gamut opens the Color category with ten positions (0..9). Each primary then gets a
            // flags-only DMD on/off bool plus gain and lift in -50..50.
            parameters[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite);

            // The two position offsets are flagged ModalSetting instead of GlobalSetting. The
            // other modal entries are the aspect lock and H/V size further down in the same
            // SizePosition category, so a query demanding ModalSetting returns just those five.
            parameters[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // AspectRatio has five positions (0..4) and Overscan four (0..3); both use ReadWrite.
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
            // Pin barrel has a narrower -20..20 span and carries the global flag combination,
            // unlike the two geometry enums above it.
            parameters[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Detail runs 0..100 with no negative side, while Sharpness beside it is centred on
            // zero at -50..50.
            parameters[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
            // Luma and chroma levels have three positions each (0..2); the MPEG and TRNR levels
            // below have four (0..3).
            parameters[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
            // CCSEnabled is a bool yet is given 0..1 limits, unlike the flags-only bools
            // elsewhere. Conditioning and SizePosAspectLock use the same 0..1 form with an added
            // third number of 1.
            parameters[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

            // All seven Settings3D keys appear in Is3DParameter, so projector-filtered queries
            // drop this whole group on a unit whose Is3DProjector is false. Category and flags
            // queries still list them.
            parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
            // Format3D's 0..4 limits give five positions, matching the five tokens
            // GetParameterValues returns for it.
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite);
            // FrameMultiplier3D is the only enum span here starting at 1 (1..3, three positions),
            // so zero lies outside its limits.
            parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
            // Sync offset is signed, -15..15, which is 31 steps including zero; polarity below is
            // a two-position enum paired with the tokens pos and neg.
            parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.SynchPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // PIP input offers eight positions (0..7), fewer than the twelve of the main Input3D
            // selector.
            parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Both PIP position sliders run 0..100 with a third number of 50, the midpoint of that
            // span.
            parameters[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // VGA sample count runs 0..1444 from zero upward, while phase is signed at -15..15.
            parameters[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

            // Lamp status entries are flagged Read alone, with a 0..19 LampStage span (twenty
            // positions). They sit in the Lamps category, but none of IsSingleLampParameter,
            // IsDualLampParameter or IsQuadLampParameter names them. The projector-filtered
            // queries therefore never return them, while the category and flags-only queries still
            // do.
            parameters[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp2Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp3Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp4Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read);
            
            // CompensationMode and Compensation share the label "Compensation". The numeric one
            // runs 0..200 with a third number of 100. Like Conditioning, neither is in any
            // lamp-count helper, so only the unfiltered queries list them.
            parameters[ProjectorCommand.CompensationMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Compensation] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Conditioning] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);
            // Hours and strike counters are flags-only, read-only ints with no limits. Each
            // lamp-count helper accepts the counters up to its own lamp count: lamp 1 for one
            // lamp, lamps 1–2 for two, and lamps 1–4 for four.
            parameters[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp2Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp3Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp3Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp4Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp4Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read);
            // Two keys describe one setting. Both entries carry ProjectorCommand.LampMode, but
            // Lamp2Mode uses a four-position enum (0..3) and Lamp4Mode an eighteen-position one
            // (0..17). IsDualLampParameter keeps only the first and IsQuadLampParameter only the
            // second, so a two-lamp unit sees the 0..3 form and a four-lamp unit the 0..17 form. A
            // single-lamp unit sees neither.
            parameters[ProjectorCommand.Lamp2Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Lamp4Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // LampPower is in all three lamp-count sets, so every one-, two- or four-lamp unit
            // gets it. Its span is 60..100 with a third number of 100, the top of the span.
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // These ColorMax entries hold float arrays and use the flags-only constructor, so they
            // carry no numeric limits.
            parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // GeometryEngine has five positions (0..4); WarpSlot below has nine (0..8).
            parameters[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            
            // Rotation covers -180..180. The literals are plain ints without the casts used
            // elsewhere, which gives the same int values.
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The keystone pair shares the -50..50 span of the image adjustments but carries the
            // global flag combination.
            parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The eight corner coordinates share -500..500. Keys run LL, LR, UL, UR, each with an
            // X and a Y, and the labels spell the upper corners as "Up".
            parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The WarpSlot category used here is separate from the WarpSlot command in the Warp
            // category, so a Warp category query does not return these three entries.
            parameters[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // WarpInput's 0..1 span with third number 0 pairs with the two tokens main and sub
            // from GetParameterValues.
            parameters[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // EdgeBlendBlending has three positions (0..2).
            parameters[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // EdgeBlendReset is the only entry flagged Write without Read, so a query demanding
            // Read skips it and IsReadOnlyParameter gives false for it. Its 1..7 span excludes
            // zero.
            parameters[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);

            // Nine BLU zones share 0..63, 64 steps. The UnBlended key is labelled "BLU Middle" and
            // sits between the corner and middle-side zones.
            parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // BLUR X limits alternate sign. Keys 1 and 3 run 0..100 while keys 2 and 4 run
            // -100..0, so 30 lies inside X1's limits but outside X2's, where the mirror value
            // would be -30.
            parameters[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The Y keys follow the same pattern as X: Y1 and Y3 are 0..100, Y2 and Y4 are
            // -100..0.
            parameters[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Edge-blend widths allow top and bottom up to 720 and left and right up to 1280. This
            // differs from the Blanking group, whose sides stop at 100 and 255.
            parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Status entries are flags-only bools with the global flag combination, so they carry
            // no numeric limits.
            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // SCurvePower belongs to EdgeBlend although it is built after the Status entries. The
            // category, not the position in this method, decides grouping. Its span 10..25 has a
            // third number of 10, the bottom of the span.
            parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Array height and width run 1..4 with a third number of 1. The H/V set entries below
            // run 0..3, four values, the same count as the largest height or width.
            parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // SizePosEnable uses ReadWrite. SizePosScope is a global two-position enum paired with
            // the tokens global and modal.
            parameters[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // AspectLock, HSize and VSize are ModalSetting entries. The sizes run 50..5000 with a
            // third number of 1000.
            parameters[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            parameters[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            parameters[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // The Blanking group has an on/off bool plus four edges: top and bottom span 0..100,
            // left and right 0..255.
            parameters[ProjectorCommand.BlankingEnable] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Network addresses and subnets are strings and DHCP switches are bools, all
            // flags-only with ReadWrite, so no numeric limits apply.
            parameters[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

            // Temperatures are read-only ints with no limits, and both appear in
            // IsReadOnlyParameter.
            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read);
            parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read);
                                    
            // SystemConfig and Latency have two positions each and Orientation four (0..3).
            // IRAddress spans 0..255, 256 values. VerticalMode is 0..1 with a third number of 0.
            parameters[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            parameters[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // FormatterPattern's 0..21 span gives twenty-two positions, matching the twenty-two
            // tokens GetParameterValues returns for it.
            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Information entries are all flagged Read alone with no limits. The lamp serials live
            // here rather than in Lamps, so the lamp-count check in the filtered queries never
            // applies to them. A single-lamp unit therefore still gets Lamp2Serial through
            // Lamp4Serial, even though IsSingleLampParameter lists only Lamp1Serial.
            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
            parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp4Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp3Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp2Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read);
            parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read);
            // BoardID3D and FirmwareVersion3D are in Is3DParameter, so filtered queries hide them
            // on non-3D units while BoardID and FirmwareVersion stay.
            parameters[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read);
            parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read);
            parameters[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read);
            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read);
            parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read);
            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read);
            parameters[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp1Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read);

            return parameters;
        }

        /// <summary>
        /// Returns the text tokens for nine settings, as a new array on each call, so a caller may
        /// change it without affecting later calls. Any other command gives null, including enum
        /// settings such as Gamma or PipMode, so callers must check for null. Token counts match
        /// each entry's span in the table: 14 for TestPattern (0..13), 5 for Format3D (0..4), 22
        /// for FormatterPattern (0..21), and 2 for each remaining command (0..1).
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };

                // Commands without tokens land here; null, not an empty array, signals that.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Lists every key whose entry's category equals the argument, with no projector filtering.
        /// Both lamp-mode keys, all three input keys and the whole 3D group therefore appear
        /// regardless of hardware. It reads the table through Parameters. Results follow dictionary
        /// enumeration order, which Dictionary does not
        /// promise to be insertion order. An unused category gives an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                if (kvp.Value.Category == category)
                {
                    // The key is added rather than the entry's own command, so Input2D and Input3D
                    // stay distinct even though both entries hold Input.
                    commands.Add(kvp.Key);
                }
            }
            return commands;
        }

        /// <summary>
        /// Keeps an entry only if it has every requested bit. Asking for Read | Write matches an
        /// entry with Read | Write | GlobalSetting but not a read-only counter. Passing zero
        /// matches every entry, since anything ANDed with zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                if ((kvp.Value.Flags & flags) == flags)
                {
                    commands.Add(kvp.Key);
                }
            }
            return commands;
        }

        /// <summary>
        /// Applies three checks in turn: all requested flag bits present, then 3D entries kept only
        /// when projector.Is3DProjector is true, then lamp-category entries kept only when the
        /// helper for projector.LampCount accepts them. Entries outside the Lamps category skip the
        /// last check. Like the other queries, it reads the table through Parameters.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand parameter = kvp.Key;

                if ((kvp.Value.Flags & flags) == flags)
                {
                    // A 3D unit accepts every entry here. Otherwise only entries that
                    // Is3DParameter rejects pass on, except the plain Input entry, typed Input3D.
                    if (projector.Is3DProjector || (!Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
                    {
                        // A lamp-category entry needs a lamp-count match. A LampCount other than
                        // 1, 2 or 4 fits none of the branches, so every lamp-category entry is
                        // dropped for such a unit. With LampCount 2, this keeps Lamp2Mode,
                        // LampPower and the lamp 1–2 counters. It drops Lamp4Mode, the lamp 3–4
                        // counters, the statuses and the compensation entries.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            if ((projector.LampCount == 1) && IsSingleLampParameter(parameter))
                            {
                                commands.Add(kvp.Key);
                            }
                            else if ((projector.LampCount == 2) && IsDualLampParameter(parameter))
                            {
                                commands.Add(kvp.Key);
                            }
                            else if ((projector.LampCount == 4) && IsQuadLampParameter(parameter))
                            {
                                commands.Add(kvp.Key);
                            }
                        }
                        else
                        {
                            // Entries in any other category, including the lamp serials under
                            // Information, are added once the flag and 3D checks pass.
                            commands.Add(kvp.Key);
                        }
                    }
                }
            }
            return commands;
        }

        /// <summary>
        /// Uses the same three-stage filter as GetParameters(Projector, ParameterFlags) but
        /// collects descriptors instead of keys. The two copies must be edited together for their
        /// results to agree. Because the plain Input entry is skipped, a non-3D unit gets back
        /// only the Input2D descriptor among the input entries.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> info = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand parameter = kvp.Key;

                if ((kvp.Value.Flags & flags) == flags)
                {
                    if (projector.Is3DProjector || (!Is3DParameter(parameter) && parameter != ProjectorCommand.Input))
                    {
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            if ((projector.LampCount == 1) && IsSingleLampParameter(parameter))
                            {
                                info.Add(kvp.Value);
                            }
                            else if ((projector.LampCount == 2) && IsDualLampParameter(parameter))
                            {
                                info.Add(kvp.Value);
                            }
                            else if ((projector.LampCount == 4) && IsQuadLampParameter(parameter))
                            {
                                info.Add(kvp.Value);
                            }
                        }
                        else
                        {
                            info.Add(kvp.Value);
                        }
                    }
                }
            }
            return info;       
        }

        /// <summary>
        /// The category counterpart returning descriptors. The list only grows the result and is
        /// turned into an array at the end, so an unused category gives an empty array rather than
        /// null.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> info = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                if (kvp.Value.Category == category)
                {
                    info.Add(kvp.Value);
                }
            }
            return info.ToArray();
        }

        /// <summary>
        /// Gives the same tokens as GetParameterValues for the same nine commands and null for the
        /// rest. The two switches are separate copies, so an edit to one token list has to be
        /// repeated in the other to keep them matching.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };

                default:
                    return null;
            }
        }

        /// <summary>
        /// Names the commands that the projector-filtered queries hide on non-3D units: the seven
        /// Settings3D keys, Input3D, and the two 3D information entries. Input is absent even
        /// though its entry uses the Input3D enum over 0..11; the filtered queries skip it
        /// themselves on non-3D units.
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

                default:
                    return false;
            }
        }

        /// <summary>
        /// Lamp set for one-lamp units. Only LampPower and the lamp 1 hours, strikes and status act through
        /// the Lamps filter in this class. Lamp1Serial is in the Information category, so the
        /// filtered queries here include it regardless of this list.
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
        /// Adds Lamp2Mode and the lamp 2 counters, status and serial to the single-lamp set. Lamp4Mode is
        /// left out, so a two-lamp unit gets only the four-position lamp mode.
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
        /// Covers all four lamps' hours, strikes, statuses and serials plus Lamp4Mode and LampPower.
        /// Lamp2Mode is excluded, so a four-lamp unit sees only the 0..17 lamp-mode form and never
        /// both keys.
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
        /// Classifies by a fixed switch rather than by the table's flags. Its list matches exactly
        /// the entries flagged Read alone: counters, serials, versions, IDs, temperatures, lamp
        /// statuses and DiscoveryStatus. A new read-only entry must therefore be added both in
        /// CreateParameterTable and here. Write-only EdgeBlendReset gives false, as does every
        /// writable setting and any command missing from the table.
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
            return false;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Builds the table on first read and returns the same dictionary on every later read. The
        /// dictionary itself is handed out, so a caller that adds, removes or replaces entries
        /// changes what every query in this class sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // True only before the first read; once the table is assigned, the check always
                // fails and no rebuild happens.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }

        #endregion Properties
    }
}
