/*
 * Builds one static table that maps each projector command to a ParameterInfo holding its
 * category, value type, display label, allowed range, optional default and access flags, then
 * answers queries against that table. The Parameters getter builds the table on first read and
 * caches it in a static field. The query methods read the table through Parameters. Queries filter
 * by category, by required flag bits, or by a
 * projector's 3D support and lamp count, using hard-coded command lists for the 3D and lamp
 * checks. Two identical switches return the lowercase value words for the few commands that have
 * them.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
    using System;
    using System.Collections.Generic;
    using DRATEREX.Projector.Warp;

    /// <summary>
    /// Parameters for controlling and monitoring projector settings
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>Lookup table of every available parameter</summary>
        private static System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo>
            _parameters;

        #region Internal methods

        /// <summary>
        /// Create the parameter lookup table
        /// </summary>
        private static System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo>
            CreateParameterTable()
        {
            // Entries are added both through the indexer and through Add further down. The indexer
            // silently replaces an earlier entry with the same key, while Add throws
            // ArgumentException on a repeated key. Moving an entry from one style to the other
            // therefore changes what a duplicate key does.
            Dictionary<ProjectorCommand, ParameterInfo> parameters =
                new Dictionary<ProjectorCommand, ParameterInfo>();

            // Keeping a key for Invalid means Parameters[ProjectorCommand.Invalid] returns a
            // ParameterInfo instead of throwing KeyNotFoundException. It uses the single-argument
            // constructor, so this table sets no category, type, label, range or flags for it.
            parameters[ProjectorCommand.Invalid] =
                new ParameterInfo(ProjectorCommand.Invalid);

            // None parameters (needed for packets but not part of an API call)
            parameters[ProjectorCommand.DiscoveryStatus] =
                new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);

            // Colour temperature
            parameters[ProjectorCommand.ColorTemp] =
                new ParameterInfo(
                    CommandCategory.None,
                    ProjectorCommand.ColorTemp,
                    typeof(ColorTemp),
                    "Colour temperature",
                    (int)ColorTemp.C5500K,
                    (int)ColorTemp.C9300K,
                    ParameterFlags.ReadWrite);

            // Projector Inputs
            parameters[ProjectorCommand.Input] = new ParameterInfo(
                CommandCategory.Input,
                ProjectorCommand.Input,
                typeof(Input3D),
                "Input source",
                (int)Input3D.CVBS1,
                (int)Input3D.DualPipe,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Keyed under Input2D, but the command passed to ParameterInfo is Input, as in the
            // entries either side. Its range runs from Input2D.None to Input2D.Hdmi cast to int,
            // so an Input2D member added past Hdmi lies outside the stored maximum until that
            // bound is moved. Input2D is not in the Is3DParameter list, so the projector filters
            // keep this entry for 2D and 3D units alike.
            parameters[ProjectorCommand.Input2D] = new ParameterInfo(
				CommandCategory.Input,
				ProjectorCommand.Input,
				typeof(Input2D),
				"Input source",
				(int)Input2D.CVBS1,
				(int)Input2D.TestPattern,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Same type, range, label and flags as the Input entry above, and it also passes
			// ProjectorCommand.Input as its command. Only the key differs. Input3D is in the
			// Is3DParameter list, so for a projector whose Is3DProjector is false, GetParameters
			// and GetParameterInfo drop this entry and the Input key but keep Input2D.
			parameters[ProjectorCommand.Input3D] = new ParameterInfo(
				CommandCategory.Input,
				ProjectorCommand.Input,
				typeof(Input3D),
				"Input source",
				(int)Input3D.CVBS1,
				(int)Input3D.DualPipe,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Projector inputs
            parameters[ProjectorCommand.TestPattern] =
                new ParameterInfo(
                    CommandCategory.Input,
                    ProjectorCommand.TestPattern,
                    typeof(TestPattern),
                    "Test pattern",
                    (int)TestPattern.GreyVBars,
                    (int)TestPattern.Convergence,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Input Configuration
            parameters[ProjectorCommand.ComponentColorSpace] =
                new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.ComponentColorSpace,
                    typeof(ComponentColorSpace),
                    "Comp Colour Space",
                    (int)ComponentColorSpace.RGB,
                    (int)ComponentColorSpace.YPbPr,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Enum-typed entries record only the int values of the two members named, Composite
            // and Rgb here. Nothing in the entry lists the members in between, so the enum's own
            // ordering decides which values fall inside the span.
            parameters[ProjectorCommand.ComponentSyncType] =
                new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.ComponentSyncType,
                    typeof(ComponentSyncType),
                    "Component Mode",
                    (int)ComponentSyncType.ThreeWire,
                    (int)ComponentSyncType.Auto,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // A bool built with the five-argument constructor, so no minimum, maximum or default
            // is passed. CCSEnabled and Conditioning further down instead give their bools an
            // explicit 0 to 1 range.
            parameters[ProjectorCommand.DviBoostEq] =
                new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.DviBoostEq,
                    typeof(bool),
                    "DVI Boost EQ",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The bounds are DviPort.Mode1_1 and DviPort.Mode1_3 cast to int. Like every other
            // InputConfig entry, it carries Read, Write and GlobalSetting, so a flag query for any
            // subset of those bits returns it.
            parameters[ProjectorCommand.DviPort] =
                new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.DviPort,
                    typeof(DviPort),
                    "DVI port",
                    (int)DviPort.Digital,
                    (int)DviPort.Analog,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Its CommandCategory.InputConfig value is the only thing grouping it with the
            // component, DVI, range and 3G SDI entries. GetParameters(CommandCategory.InputConfig)
            // returns all of them in one flat list, with no nesting by input type.
            parameters[ProjectorCommand.DigitalColorSpace] =
                new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.DigitalColorSpace,
                    typeof(DigitalColorSpace),
                    "HDMI/DVI Colour space",
                    (int)DigitalColorSpace.RGB,
                    (int)DigitalColorSpace.Auto,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The minimum is DigitalRange.Auto and the maximum DigitalRange.Studio. An automatic
            // choice is therefore one value inside the recorded span, not a separate flag or
            // entry.
            parameters[ProjectorCommand.DigitalRange] =
                new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.DigitalRange,
                    typeof(DigitalRange),
                    "HDMI/DVI Range",
                    (int)DigitalRange.Auto,
                    (int)DigitalRange.Auto,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // A two-member span from Stream0 to Stream1. It closes the InputConfig group, whose
            // entries all share the same three flags.
            parameters[ProjectorCommand.Stream3GSDI] =
                new ParameterInfo(
                    CommandCategory.InputConfig,
                    ProjectorCommand.Stream3GSDI,
                    typeof(Stream3GSDI),
                    "3G SDI Stream",
                    (int)Stream3GSDI.Stream1,
                    (int)Stream3GSDI.Stream1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Image settings
            parameters[ProjectorCommand.Brightness] =
                new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Brightness,
                    typeof(int),
                    "Brightness",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // Like Brightness above, an int from -50 to 50 with zero in the middle, built with the
            // seven-argument constructor, so no default is passed. Brightness, Contrast,
            // Saturation and Hue share category, type, span and flags.
            parameters[ProjectorCommand.Contrast] =
                new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Contrast,
                    typeof(int),
                    "Contrast",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // Carries ParameterFlags.ReadWrite rather than the Read | Write | GlobalSetting
            // combination that Gamma below uses. The flag queries test for the exact bits they are
            // given, so the two forms can sort into different result lists.
            parameters[ProjectorCommand.Saturation] =
                new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Saturation,
                    typeof(int),
                    "Saturation",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // A query by CommandCategory.Image returns the four -50 to 50 controls together with
            // BlackLevelOffset and Gamma. ColorTemp is not among them: its entry is filed under
            // CommandCategory.None.
            parameters[ProjectorCommand.Hue] =
                new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Hue,
                    typeof(int),
                    "Hue",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // An enum entry spanning BlackLevelOffset.Low to BlackLevelOffset.High. It shares the
            // ReadWrite flags of the int image controls above rather than the GlobalSetting form
            // of Gamma below.
            parameters[ProjectorCommand.BlackLevelOffset] =
                new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.BlackLevelOffset,
                    typeof(BlackLevelOffset),
                    "Black level offset",
                    (int)BlackLevelOffset.IRE,
                    (int)BlackLevelOffset.IRE75,
                    ParameterFlags.ReadWrite);

            // The span ends at Gamma.BlackConstant rather than at a High member. A Gamma member
            // added after BlackConstant would fall outside the recorded maximum.
            parameters[ProjectorCommand.Gamma] =
                new ParameterInfo(
                    CommandCategory.Image,
                    ProjectorCommand.Gamma,
                    typeof(Gamma),
                    "Gamma",
                    (int)Gamma.G10,
                    (int)Gamma.G28,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Gamut
            parameters[ProjectorCommand.Gamut] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.Gamut,
                    typeof(Gamut),
                    "Gamut",
                    (int)Gamut.Peak,
                    (int)Gamut.User2,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The three DMD status bools use Read | Write | GlobalSetting, while the gain and lift
            // ints interleaved with them use ReadWrite. A category query returns all nine Color
            // entries plus Gamut, but a flag query can split them.
            parameters[ProjectorCommand.RedDmd] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.RedDmd,
                    typeof(bool),
                    "Red DMD status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The gain and lift entries for each colour use the same -50 to 50 span. Red, Blue and
            // Green are laid out as status, gain, lift for each colour in turn.
            parameters[ProjectorCommand.RedGain] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.RedGain,
                    typeof(int),
                    "Red gain",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // Lift shares the gain span of -50 to 50 and the ReadWrite flags. Only the label and
            // the key separate it from RedGain.
            parameters[ProjectorCommand.RedLift] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.RedLift,
                    typeof(int),
                    "Red lift",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // Second of the three DMD bools, built with the five-argument constructor, so it has
            // no range or default here.
            parameters[ProjectorCommand.BlueDmd] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.BlueDmd,
                    typeof(bool),
                    "Blue DMD status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Same span and flags as RedGain. Changing one colour's range without the others would
            // make the three gain controls differ.
            parameters[ProjectorCommand.BlueGain] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.BlueGain,
                    typeof(int),
                    "Blue gain",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // Blue lift, -50 to 50, matching the red and green lift entries.
            parameters[ProjectorCommand.BlueLift] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.BlueLift,
                    typeof(int),
                    "Blue lift",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // Last DMD status bool. Like the red and blue ones, it is filed under Color rather
            // than Status, so a CommandCategory.Status query does not return it.
            parameters[ProjectorCommand.GreenDmd] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.GreenDmd,
                    typeof(bool),
                    "Green DMD status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Green gain, same span and ReadWrite flags as the red and blue gains.
            parameters[ProjectorCommand.GreenGain] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.GreenGain,
                    typeof(int),
                    "Green gain",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // Green lift closes the Color group. All six gain and lift ints share -50 to 50.
            parameters[ProjectorCommand.GreenLift] =
                new ParameterInfo(
                    CommandCategory.Color,
                    ProjectorCommand.GreenLift,
                    typeof(int),
                    "Green lift",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);

            // Size Position
            parameters[ProjectorCommand.VPosition] =
                new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.VPosition,
                    typeof(int),
                    "V-Position",
                    -50,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            // V-Position and H-Position carry ModalSetting instead of GlobalSetting.
            // GetParameters(ParameterFlags.ModalSetting) returns these two together with the
            // aspect lock and the two size entries added near the end; no other entries in the
            // table carry that bit.
            parameters[ProjectorCommand.HPosition] =
                new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.HPosition,
                    typeof(int),
                    "H-Position",
                    -50,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // Geometry
            parameters[ProjectorCommand.AspectRatio] =
                new ParameterInfo(
                    CommandCategory.Geometry,
                    ProjectorCommand.AspectRatio,
                    typeof(AspectRatio),
                    "Aspect ratio",
                    (int)AspectRatio.Source,
                    (int)AspectRatio.TheatreScope,
                    ParameterFlags.ReadWrite);
            // The span is Overscan.Percentage0 to Overscan.Percentage5 cast to int. AspectRatio
            // above likewise runs from Ratio_4_3 to Ratio_2_35_1.
            parameters[ProjectorCommand.Overscan] =
                new ParameterInfo(
                    CommandCategory.Geometry,
                    ProjectorCommand.Overscan,
                    typeof(Overscan),
                    "Overscan percentage",
                    (int)Overscan.P0,
                    (int)Overscan.P75,
                    ParameterFlags.ReadWrite);
            // Pin barrel has the narrower span of -20 to 20 and the GlobalSetting flags, unlike
            // the ReadWrite AspectRatio and Overscan entries in the same Geometry category.
            parameters[ProjectorCommand.PinBarrel] =
                new ParameterInfo(
                    CommandCategory.Geometry,
                    ProjectorCommand.PinBarrel,
                    typeof(int),
                    "Pin barrel",
                    -20,
                    20,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Video filters
            parameters[ProjectorCommand.Detail] =
                new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.Detail,
                    typeof(int),
                    "Detail Enhancement",
                    0,
                    100,
                    ParameterFlags.ReadWrite);
            // Detail above runs from 0 to 100, while Sharpness is centred on zero from -50 to 50.
            // The two video-filter ints therefore do not share a neutral value.
            parameters[ProjectorCommand.Sharpness] =
                new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.Sharpness,
                    typeof(int),
                    "Sharpness",
                    -50,
                    50,
                    ParameterFlags.ReadWrite);
            // The filter-level enums below all span Off to High, so Off is at the minimum of each
            // recorded range.
            parameters[ProjectorCommand.LumaSharpness] =
                new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.LumaSharpness,
                    typeof(LumaSharpness),
                    "Luma Filter level",
                    (int)LumaSharpness.Off,
                    (int)LumaSharpness.High,
                    ParameterFlags.ReadWrite);
            // Chroma filter level, Off to High, with the ReadWrite flags shared by the whole
            // VideoFilters group.
            parameters[ProjectorCommand.ChromaSharpness] =
                new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.ChromaSharpness,
                    typeof(ChromaSharpness),
                    "Chroma Filter Level",
                    (int)ChromaSharpness.Off,
                    (int)ChromaSharpness.High,
                    ParameterFlags.ReadWrite);
            // The MPEG filter level uses the MosquitoNR enum with the same Off to High span.
            parameters[ProjectorCommand.MosquitoNR] =
                new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.MosquitoNR,
                    typeof(MosquitoNR),
                    "MPEG Filter Level",
                    (int)MosquitoNR.Off,
                    (int)MosquitoNR.High,
                    ParameterFlags.ReadWrite);
            // A bool given an explicit 0 to 1 range through the seven-argument constructor. This
            // differs from DviBoostEq and the DMD bools, which pass no range at all.
            parameters[ProjectorCommand.CCSEnabled] =
                new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.CCSEnabled,
                    typeof(bool),
                    "Cross Colour Suppression",
                    0,
                    1,
                    ParameterFlags.ReadWrite);
            // Last of the VideoFilters entries; RecursiveNR spans Off to High.
            parameters[ProjectorCommand.RecursiveNR] =
                new ParameterInfo(
                    CommandCategory.VideoFilters,
                    ProjectorCommand.RecursiveNR,
                    typeof(RecursiveNR),
                    "TRNR Filter Level",
                    (int)RecursiveNR.Off,
                    (int)RecursiveNR.High,
                    ParameterFlags.ReadWrite);

            // 3D settings
            parameters[ProjectorCommand.Enable3D] =
                new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.Enable3D,
                    typeof(bool),
                    "Enables 3D",
                    ParameterFlags.ReadWrite);
            // All seven Settings3D keys, including Enable3D above, appear in Is3DParameter, so the
            // projector filters drop the whole group for a unit whose Is3DProjector is false.
            // Format3D also has five value words in GetParameterValues.
            parameters[ProjectorCommand.Format3D] =
                new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.Format3D,
                    typeof(Format3D),
                    "3D format",
                    (int)Format3D.Auto,
                    (int)Format3D.SideBySide,
                    ParameterFlags.ReadWrite);
            // The span is Multiplier_x2 to Multiplier_x4 as ints, so a multiplier of one is not
            // inside this entry's range.
            parameters[ProjectorCommand.FrameMultiplier3D] =
                new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.FrameMultiplier3D,
                    typeof(FrameMultiplier3D),
                    "3D Frame rate multiplier",
                    (int)FrameMultiplier3D.X1,
                    (int)FrameMultiplier3D.X3,
                    ParameterFlags.ReadWrite);
            // Dark time spans DarkTime3D.Minimum to DarkTime3D.Maximum. It is the first 3D entry
            // here with GlobalSetting rather than ReadWrite.
            parameters[ProjectorCommand.DarkTime3D] =
                new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.DarkTime3D,
                    typeof(DarkTime3D),
                    "3D Dark time",
                    (int)DarkTime3D.t0us,
                    (int)DarkTime3D.t7500us,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Left to Right. GetParameterValues(Dominance3D) returns the words left and right for
            // the same setting.
            parameters[ProjectorCommand.Dominance3D] =
                new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.Dominance3D,
                    typeof(Dominance3D),
                    "3D Dominance",
                    (int)Dominance3D.Left,
                    (int)Dominance3D.Right,
                    ParameterFlags.ReadWrite);
            // A symmetric int span from -15 to 15 with GlobalSetting flags.
            parameters[ProjectorCommand.SynchOffset3D] =
                new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.SynchOffset3D,
                    typeof(int),
                    "3D sync offset",
                    -15,
                    15,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Positive to Negative. The value words are pos and neg, so text sent from those words
            // is shorter than the enum member names.
            parameters[ProjectorCommand.SynchPolarity3D] =
                new ParameterInfo(
                    CommandCategory.Settings3D,
                    ProjectorCommand.SynchPolarity3D,
                    typeof(SynchPolarity3D),
                    "3D sync polarity",
                    (int)SynchPolarity3D.Positive,
                    (int)SynchPolarity3D.Negative,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // PIP/PbyP
            parameters[ProjectorCommand.PipInput] =
                new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipInput,
                    typeof(PipInput),
                    "PIP Input",
                    (int)PipInput.Composite1,
                    (int)PipInput.HDMI,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The PIP group uses Read | Write | GlobalSetting throughout. PipInput above spans
            // None to Image, and PipMode here spans Pip to GraphicsSource.
            parameters[ProjectorCommand.PipMode] =
                new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipMode,
                    typeof(PipMode),
                    "PIP Mode",
                    (int)PipMode.Off,
                    (int)PipMode.POP,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The position enum ends at Free. The PipVPosition and PipHPosition ints below carry
            // the numeric position.
            parameters[ProjectorCommand.PipPosition] =
                new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipPosition,
                    typeof(PipPosition),
                    "PIP Position",
                    (int)PipPosition.BottomLeft,
                    (int)PipPosition.FreeHV,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The size span runs from Half to ThreeQuarters. No full-size member lies past that
            // maximum in the recorded range.
            parameters[ProjectorCommand.PipSize] =
                new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipSize,
                    typeof(PipSize),
                    "PIP Size",
                    (int)PipSize.Small,
                    (int)PipSize.Large,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Uses the eight-argument constructor: minimum 0, maximum 100 and default 50, so the
            // default sits at the midpoint of the span.
            parameters[ProjectorCommand.PipVPosition] =
                new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipVPosition,
                    typeof(int),
                    "PIP V-position",
                    0,
                    100,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Same 0 to 100 span and default of 50 as the vertical position.
            parameters[ProjectorCommand.PipHPosition] =
                new ParameterInfo(
                    CommandCategory.PIP,
                    ProjectorCommand.PipHPosition,
                    typeof(int),
                    "PIP H-position",
                    0,
                    100,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // VGA sample count spans 0 to 1444 with ReadWrite flags. Like VGAPhase below, it sits
            // in CommandCategory.VGASetup.
            parameters[ProjectorCommand.VGASamples] =
                new ParameterInfo(
                CommandCategory.VGASetup,
                ProjectorCommand.VGASamples,
                typeof(int),
                "VGA Samples",
                0,
                1444,
                ParameterFlags.ReadWrite);
            // VGA phase is centred on zero, from -15 to 15.
            parameters[ProjectorCommand.VGAPhase] =
                new ParameterInfo(
                CommandCategory.VGASetup,
                ProjectorCommand.VGAPhase,
                typeof(int),
                "VGA Phase",
                -15,
                15,
                ParameterFlags.ReadWrite);
            // Read-only lamp status from LampStage.Off to PostStrikeLightingMode, in the
            // Lamps category.
            parameters[ProjectorCommand.Lamp1Status] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp1Status,
                    typeof(LampStage),
                    "Lamp 1 Status",
                    (int)LampStage.Off,
                    (int)LampStage.LampWarmUpStage2,
                    ParameterFlags.Read);
            // Same LampStage span and Read flag as lamp 1.
            parameters[ProjectorCommand.Lamp2Status] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp2Status,
                    typeof(LampStage),
                    "Lamp 2 Status",
                    (int)LampStage.Off,
                    (int)LampStage.LampWarmUpStage2,
                    ParameterFlags.Read);
            // Lamp 3 status.
            parameters[ProjectorCommand.Lamp3Status] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp3Status,
                    typeof(LampStage),
                    "Lamp 3 Status",
                    (int)LampStage.Off,
                    (int)LampStage.LampWarmUpStage2,
                    ParameterFlags.Read);
            // Lamp 4 status, the last of four identical status entries that differ only by key and
            // label.
            parameters[ProjectorCommand.Lamp4Status] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp4Status,
                    typeof(LampStage),
                    "Lamp 4 Status",
                    (int)LampStage.Off,
                    (int)LampStage.LampWarmUpStage2,
                    ParameterFlags.Read);
            // Auto to Manual, with the words auto and manual in GetParameterValues. It is also a
            // Lamps entry missing from every lamp list, so the projector filters drop it.
            parameters[ProjectorCommand.CompensationMode] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.CompensationMode,
                    typeof(CompensationMode),
                    "Compensation",
                    (int)CompensationMode.Auto,
                    (int)CompensationMode.Manual,
                    ParameterFlags.ReadWrite);
            // The eight-argument form gives 0 to 200 with a default of 100, the midpoint. Its
            // label is the same as CompensationMode's, so the two entries can only be told apart
            // by key.
            parameters[ProjectorCommand.Compensation] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Compensation,
                    typeof(int),
                    "Compensation",
                    0,
                    200,
                    100,
                    ParameterFlags.ReadWrite);
            // A bool with an explicit 0 to 1 range and a default of 1, passed through the
            // eight-argument constructor.
            parameters[ProjectorCommand.Conditioning] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Conditioning,
                    typeof(bool),
                    "Conditioning",
                    0,
                    1,
                    1,
                    ParameterFlags.ReadWrite);
            // Hours and strikes counters are read-only ints with no range. Lamp1Hours is in all
            // three lamp lists, so every unit with 1, 2 or 4 lamps gets it.
            parameters[ProjectorCommand.Lamp1Hours] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp1Hours,
                    typeof(int),
                    "Lamp1 hours",
                    ParameterFlags.Read);
            // Keyed Starts but labelled strikes. Like Lamp1Hours, it is listed for single, dual
            // and quad units.
            parameters[ProjectorCommand.Lamp1Starts] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp1Starts,
                    typeof(int),
                    "Lamp1 strikes",
                    ParameterFlags.Read);
            // Listed for dual and quad units only. For LampCount 1, IsSingleLampParameter returns
            // false and the entry is skipped.
            parameters[ProjectorCommand.Lamp2Hours] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp2Hours,
                    typeof(int),
                    "Lamp2 hours",
                    ParameterFlags.Read);
            // Lamp 2 strikes follows the same dual-and-quad rule as Lamp2Hours.
            parameters[ProjectorCommand.Lamp2Starts] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp2Starts,
                    typeof(int),
                    "Lamp2 strikes",
                    ParameterFlags.Read);
            // Listed only by IsQuadLampParameter. For LampCount 2 the entry fails the dual check
            // and no other branch applies, so it is left out.
            parameters[ProjectorCommand.Lamp3Hours] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp3Hours,
                    typeof(int),
                    "Lamp3 hours",
                    ParameterFlags.Read);
            // Lamp 3 strikes, returned only when LampCount is 4.
            parameters[ProjectorCommand.Lamp3Starts] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp3Starts,
                    typeof(int),
                    "Lamp3 strikes",
                    ParameterFlags.Read);
            // Lamp 4 hours, returned only when LampCount is 4.
            parameters[ProjectorCommand.Lamp4Hours] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp4Hours,
                    typeof(int),
                    "Lamp4 hours",
                    ParameterFlags.Read);
            // Lamp 4 strikes. It is the last of eight counters whose visibility comes entirely
            // from the lamp lists, not from these entries.
            parameters[ProjectorCommand.Lamp4Starts] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.Lamp4Starts,
                    typeof(int),
                    "Lamp4 strikes",
                    ParameterFlags.Read);
            // Keyed Lamp2Mode but passes ProjectorCommand.LampMode as its command, and Lamp4Mode
            // below does the same. The filters test the key, so a dual-lamp unit gets this entry
            // through IsDualLampParameter and a quad unit gets the Lamp4Mode one. The span runs
            // from Lamp2Mode.Stepped to NormalSplit.
            parameters[ProjectorCommand.Lamp2Mode] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.LampMode,
                    typeof(Lamp2Mode),
                    "Lamp mode",
                    (int)Lamp2Mode.All,
                    (int)Lamp2Mode.Auto1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Same label and command as the Lamp2Mode entry, but with the Lamp4Mode enum, spanning
            // Stepped to Stepped_RedundantStartupPlus. Only IsQuadLampParameter lists this key.
            parameters[ProjectorCommand.Lamp4Mode] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.LampMode,
                    typeof(Lamp4Mode),
                    "Lamp mode",
                    (int)Lamp4Mode.All,
                    (int)Lamp4Mode.Lamp4,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The eight-argument form gives 60 to 100 with a default of 100, so the default is the
            // top of the span. LampPower is in all three lamp lists.
            parameters[ProjectorCommand.LampPower] =
                new ParameterInfo(
                    CommandCategory.Lamps,
                    ProjectorCommand.LampPower,
                    typeof(int),
                    "Lamp power",
                    60,
                    100,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Color Max data
            parameters[ProjectorCommand.TCGD1Data] =
                new ParameterInfo(
                    CommandCategory.ColorMax,
                    ProjectorCommand.TCGD1Data,
                    typeof(Single[]),
                    "TCGD1 Data",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The ColorMax entries carry a Single[] value type and use the five-argument
            // constructor, so no range applies to the array contents here.
            parameters[ProjectorCommand.TCGD2Data] =
                new ParameterInfo(
                    CommandCategory.ColorMax,
                    ProjectorCommand.TCGD2Data,
                    typeof(Single[]),
                    "TCGD2 Data",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Third float-array entry, with the same flags as TCGD1Data and TCGD2Data.
            parameters[ProjectorCommand.MCGDData] =
                new ParameterInfo(
                    CommandCategory.ColorMax,
                    ProjectorCommand.MCGDData,
                    typeof(Single[]),
                    "MCGD data",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Warp settings
            parameters[ProjectorCommand.GeometryEngine] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.GeometryEngine,
                    typeof(GeometryEngine),
                    "Warp selection",
                    (int)GeometryEngine.Off,
                    (int)GeometryEngine.Warp,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // An int from -180 to 180. Both ends are allowed, so the span contains two values at
            // the extreme angle.
            parameters[ProjectorCommand.Rotation] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Rotation,
                    typeof(int),
                    "Rotation angle",
                    -180,
                    180,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Spans WarpSlot.Default to Custom4, but is filed under CommandCategory.Warp.
            // GetParameters(CommandCategory.WarpSlot) returns the overlay, input and freeze
            // entries below and not this one.
            parameters[ProjectorCommand.WarpSlot] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.WarpSlot,
                    typeof(WarpSlot),
                    "Warp slot",
                    (int)WarpSlot.Off,
                    (int)WarpSlot.Map8,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Keystone ints span -50 to 50 in the Warp category, beside GeometryEngine and
            // Rotation.
            parameters[ProjectorCommand.VKeyStone] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.VKeyStone,
                    typeof(int),
                    "V-Keystone",
                    -50,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Horizontal keystone, same span and flags as vertical.
            parameters[ProjectorCommand.HKeyStone] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.HKeyStone,
                    typeof(int),
                    "H-Keystone",
                    -50,
                    50,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The eight Corner4 ints each span -500 to 500 independently. Nothing in the table
            // ties one corner's value to another's.
            parameters[ProjectorCommand.Corner4LLX] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4LLX,
                    typeof(int),
                    "Lower-Left X",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Lower-left Y, same -500 to 500 span as the X entry.
			parameters[ProjectorCommand.Corner4LLY] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4LLY,
                    typeof(int),
                    "Lower-Left Y",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Lower-right X.
			parameters[ProjectorCommand.Corner4LRX] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4LRX,
                    typeof(int),
                    "Lower-Right X",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Lower-right Y.
			parameters[ProjectorCommand.Corner4LRY] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4LRY,
                    typeof(int),
                    "Lower-Right Y",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Upper-left X; the label says Up rather than Upper.
			parameters[ProjectorCommand.Corner4ULX] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4ULX,
                    typeof(int),
                    "Up-Left X",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Upper-left Y.
			parameters[ProjectorCommand.Corner4ULY] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4ULY,
                    typeof(int),
                    "Up-Left Y",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Upper-right X.
			parameters[ProjectorCommand.Corner4URX] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4URX,
                    typeof(int),
                    "Up-Right X",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Upper-right Y completes the four corners, each given as an X and a Y key.
			parameters[ProjectorCommand.Corner4URY] =
                new ParameterInfo(
                    CommandCategory.Warp,
                    ProjectorCommand.Corner4URY,
                    typeof(int),
                    "Up-Right Y",
                    -500,
                    500,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Filed under CommandCategory.WarpSlot, unlike the WarpSlot command itself, which is
            // filed under Warp.
            parameters[ProjectorCommand.WarpOverlay] =
                new ParameterInfo(
                    CommandCategory.WarpSlot,
                    ProjectorCommand.WarpOverlay,
                    typeof(bool),
                    "Warp-Map Overlay",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Uses the eight-argument constructor with Main and Sub as bounds and a default given
            // as the raw int 0, not as a WarpInput member. The value words main and sub come from
            // GetParameterValues.
            parameters[ProjectorCommand.WarpInput] =
                new ParameterInfo(
                    CommandCategory.WarpSlot,
                    ProjectorCommand.WarpInput,
                    typeof(WarpInput),
                    "Warp-Map Input",
                    (int)WarpInput.MainDVI,
                    (int)WarpInput.SubHDMI,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // A bool in the WarpSlot category with no range or default.
            parameters[ProjectorCommand.WarpFreeze] =
                new ParameterInfo(
                    CommandCategory.WarpSlot,
                    ProjectorCommand.WarpFreeze,
                    typeof(bool),
                    "Warp-Map Freeze",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Edge blend settings
            parameters[ProjectorCommand.EdgeBlendBlending] =
                new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.EdgeBlendBlending,
                    typeof(EdgeBlendBlending),
                    "EdgeBlendBlending",
                    (int)EdgeBlendBlending.Off,
                    (int)EdgeBlendBlending.AlignmentPattern,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Flagged Write only, with an int range of 1 to 7. A query that requires Read skips
            // it, and IsReadOnlyParameter returns false for it, so not read-only does not mean
            // readable.
            parameters[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(
                CommandCategory.EdgeBlend,
                ProjectorCommand.EdgeBlendReset,
                typeof(int),
                "Resets Edge Blend parameters",
                1,
                7,
                ParameterFlags.Write);

            // Edge blend BLU settings
            parameters[ProjectorCommand.EdgeBlendBLUTop] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUTop,
                    typeof(int),
                    "BLU Top",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The BLU ints all span 0 to 63, with the top row, middle row and bottom row given as
            // separate keys.
            parameters[ProjectorCommand.EdgeBlendBLUTopLeft] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUTopLeft,
                    typeof(int),
                    "BLU Top-Left",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Top-right BLU, 0 to 63.
            parameters[ProjectorCommand.EdgeBlendBLUTopRight] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUTopRight,
                    typeof(int),
                    "BLU Top-Right",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom BLU, 0 to 63.
            parameters[ProjectorCommand.EdgeBlendBLUBottom] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUBottom,
                    typeof(int),
                    "BLU Bottom",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-left BLU.
            parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUBottomLeft,
                    typeof(int),
                    "BLU Bottom-Left",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-right BLU.
            parameters[ProjectorCommand.EdgeBlendBLUBottomRight] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUBottomRight,
                    typeof(int),
                    "BLU Bottom-Right",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Keyed UnBlended but labelled Middle. It sits with the middle-left and middle-right
            // entries that follow.
            parameters[ProjectorCommand.EdgeBlendBLUUnBlended] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUUnBlended,
                    typeof(int),
                    "BLU Middle",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Middle-left BLU, 0 to 63.
            parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUMiddleLeft,
                    typeof(int),
                    "BLU Middle-Left",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Middle-right BLU closes the nine-entry EdgeBlendBLU group.
            parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLU,
                    ProjectorCommand.EdgeBlendBLUMiddleRight,
                    typeof(int),
                    "BLU Middle-Right",
                    0,
                    63,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Edge blend BLUR settings
            parameters[ProjectorCommand.EdgeBlendBLUX1] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX1,
                    typeof(int),
                    "BLUR TopLeft-X",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The right-hand BLUR coordinates run from -100 to 0, while the left-hand ones (X1,
            // X3, Y1, Y3) run from 0 to 100. A right-side value is therefore never positive within
            // its range.
            parameters[ProjectorCommand.EdgeBlendBLUX2] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX2,
                    typeof(int),
                    "BLUR TopRight-X",
                    -100,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-left X, 0 to 100, mirroring X1.
            parameters[ProjectorCommand.EdgeBlendBLUX3] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX3,
                    typeof(int),
                    "BLUR BottomLeft-X",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-right X, -100 to 0, mirroring X2.
            parameters[ProjectorCommand.EdgeBlendBLUX4] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUX4,
                    typeof(int),
                    "BLUR BottomRight-X",
                    -100,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Y values follow the same rule: the left entries run 0 to 100 and the right entries
            // run -100 to 0.
            parameters[ProjectorCommand.EdgeBlendBLUY1] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY1,
                    typeof(int),
                    "BLUR TopLeft-Y",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Top-right Y, -100 to 0.
            parameters[ProjectorCommand.EdgeBlendBLUY2] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY2,
                    typeof(int),
                    "BLUR TopRight-Y",
                    -100,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-left Y, 0 to 100.
            parameters[ProjectorCommand.EdgeBlendBLUY3] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY3,
                    typeof(int),
                    "BLUR BottomLeft-Y",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-right Y, -100 to 0, the last of eight BLUR corner values.
            parameters[ProjectorCommand.EdgeBlendBLUY4] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendBLUR,
                    ProjectorCommand.EdgeBlendBLUY4,
                    typeof(int),
                    "BLUR BottomRight-Y",
                    -100,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Edge blend width settings
            parameters[ProjectorCommand.EdgeBlendTop] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendWidth,
                    ProjectorCommand.EdgeBlendTop,
                    typeof(int),
                    "Top blanking",
                    0,
                    720,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The top and bottom widths share the 0 to 720 span. The left and right widths below
            // use 0 to 1280.
            parameters[ProjectorCommand.EdgeBlendBottom] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendWidth,
                    ProjectorCommand.EdgeBlendBottom,
                    typeof(int),
                    "Bottom blanking",
                    0,
                    720,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Left width, 0 to 1280.
            parameters[ProjectorCommand.EdgeBlendLeft] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendWidth,
                    ProjectorCommand.EdgeBlendLeft,
                    typeof(int),
                    "Left blanking",
                    0,
                    1280,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Right width, 0 to 1280. The EdgeBlendWidth category holds only these four entries.
            parameters[ProjectorCommand.EdgeBlendRight] =
                new ParameterInfo(
                    CommandCategory.EdgeBlendWidth,
                    ProjectorCommand.EdgeBlendRight,
                    typeof(int),
                    "Right blanking",
                    0,
                    1280,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Projector state
            parameters[ProjectorCommand.Power] =
                new ParameterInfo(
                    CommandCategory.Status,
                    ProjectorCommand.Power,
                    typeof(bool),
                    "Power status",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Status bools such as Power above and Shutter here have no range or default. They
            // carry the same Read | Write | GlobalSetting flags as most control entries.
            parameters[ProjectorCommand.Shutter] =
                new ParameterInfo(
                    CommandCategory.Status,
                    ProjectorCommand.Shutter,
                    typeof(bool),
                    "Shutter state",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Freeze state closes the Status group. WarpFreeze is a separate entry in the WarpSlot
            // category.
            parameters[ProjectorCommand.Freeze] =
                new ParameterInfo(
                    CommandCategory.Status,
                    ProjectorCommand.Freeze,
                    typeof(bool),
                    "Freeze state",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // From here the table switches to Add, so a second entry with this key would throw
            // ArgumentException instead of replacing the first. The span is 10 to 25 with a
            // default of 10, the minimum.
            parameters.Add(
                ProjectorCommand.SCurvePower,
                new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.SCurvePower,
                    typeof(int),
                    "S-Curve Power",
                    10,
                    25,
                    10,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

            // A bool in CommandCategory.EdgeBlend, next to the blending mode, reset, S-curve and
            // array entries.
            parameters.Add(
                ProjectorCommand.Segmentation,
                new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.Segmentation,
                    typeof(bool),
                    "Segmentation",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

            // The eight-argument form gives 1 to 4 with a default of 1, so an array is at least
            // one projector high.
            parameters.Add(
                ProjectorCommand.ArrayHeight,
                new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.ArrayHeight,
                    typeof(int),
                    "Array height",
                    1,
                    4,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

            // Array width, 1 to 4 with a default of 1, matching the height entry.
            parameters.Add(
                ProjectorCommand.ArrayWidth,
                new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.ArrayWidth,
                    typeof(int),
                    "Array width",
                    1,
                    4,
                    1,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

            // The position index spans 0 to 3. Each entry is bounded on its own, so nothing here
            // keeps ArrayHSet below ArrayWidth; for example, a width of 2 with an H-position of 3
            // still lies within both ranges.
            parameters.Add(
                ProjectorCommand.ArrayHSet,
                new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.ArrayHSet,
                    typeof(int),
                    "Array H-Position",
                    0,
                    3,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

            // Vertical index, 0 to 3, with the same independence from ArrayHeight.
            parameters.Add(
                ProjectorCommand.ArrayVSet,
                new ParameterInfo(
                    CommandCategory.EdgeBlend,
                    ProjectorCommand.ArrayVSet,
                    typeof(int),
                    "Array V-Position",
                    0,
                    3,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

            /* Size position */
            parameters.Add(
                ProjectorCommand.SizePosEnable,
                new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.SizePosEnable,
                    typeof(bool),
                    "Enable",
                    ParameterFlags.ReadWrite));
            // Global to Modal, with the words global and modal in GetParameterValues. It carries
            // GlobalSetting, while the aspect lock and sizes that follow carry ModalSetting.
            parameters.Add(
                ProjectorCommand.SizePosScope,
                new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.SizePosScope,
                    typeof(SizePosScope),
                    "Settings",
                    (int)SizePosScope.Global,
                    (int)SizePosScope.Modal,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
            // A bool with an explicit 0 to 1 range and a default through the eight-argument form.
            // It is modal like the size entries.
            parameters.Add(
                ProjectorCommand.SizePosAspectLock,
                new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.SizePosAspectLock,
                    typeof(bool),
                    "Aspect Lock",
                    0,
                    1,
                    1,  // Default setting is On
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting));
            // Spans 50 to 5000 with a default of 1000, so the default sits well below the midpoint
            // of 2525.
            parameters.Add(
                ProjectorCommand.HSize,
                new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.HSize,
                    typeof(int),
                    "H Size",
                    50,
                    5000,
                    1000,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting));
            // Same span and default as H Size, also modal.
            parameters.Add(
                ProjectorCommand.VSize,
                new ParameterInfo(
                    CommandCategory.SizePosition,
                    ProjectorCommand.VSize,
                    typeof(int),
                    "V Size",
                    50,
                    5000,
                    1000,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting));

            /* Blanking */
            parameters.Add(
                ProjectorCommand.BlankingEnable,
                new ParameterInfo(
                    CommandCategory.Blanking,
                    ProjectorCommand.BlankingEnable,
                    typeof(bool),
                    "Enable Blanking",
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

            // Top and bottom blanking span 0 to 100. Left and right below span 0 to 255.
            parameters.Add(
                ProjectorCommand.BlankingTop,
                new ParameterInfo(
                    CommandCategory.Blanking,
                    ProjectorCommand.BlankingTop,
                    typeof(int),
                    "Top Blanking",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
            // Bottom blanking, 0 to 100.
            parameters.Add(
                ProjectorCommand.BlankingBottom,
                new ParameterInfo(
                    CommandCategory.Blanking,
                    ProjectorCommand.BlankingBottom,
                    typeof(int),
                    "Bottom Blanking",
                    0,
                    100,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
            // Left blanking, 0 to 255.
            parameters.Add(
                ProjectorCommand.BlankingLeft,
                new ParameterInfo(
                    CommandCategory.Blanking,
                    ProjectorCommand.BlankingLeft,
                    typeof(int),
                    "Left Blanking",
                    0,
                    255,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));
            // Right blanking, 0 to 255. These Blanking entries are separate from the
            // EdgeBlendWidth blanking entries above.
            parameters.Add(
                ProjectorCommand.BlankingRight,
                new ParameterInfo(
                    CommandCategory.Blanking,
                    ProjectorCommand.BlankingRight,
                    typeof(int),
                    "Right Blanking",
                    0,
                    255,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting));

            // Network settings
            parameters.Add(
                ProjectorCommand.ControlIP,
                new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.ControlIP,
                    typeof(string),
                    "Control IP",
                    ParameterFlags.ReadWrite));

            // The network entries are strings or bools with ReadWrite flags and no range, so any
            // address text checking happens outside this table.
            parameters.Add(
                ProjectorCommand.ControlSubnet,
                new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.ControlSubnet,
                    typeof(string),
                    "Control Subnet",
                    ParameterFlags.ReadWrite));

            // A DHCP bool for the control interface.
            parameters.Add(
                ProjectorCommand.ControlDHCP,
                new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.ControlDHCP,
                    typeof(bool),
                    "Control DHCP",
                    ParameterFlags.ReadWrite));

            // The LAN interface repeats the control interface's IP, subnet and DHCP trio under
            // separate keys.
            parameters.Add(
                ProjectorCommand.LanIP,
                new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.LanIP,
                    typeof(string),
                    "Lan IP",
                    ParameterFlags.ReadWrite));
            // LAN subnet, a string with no range.
            parameters.Add(
                ProjectorCommand.LanSubnet,
                new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.LanSubnet,
                    typeof(string),
                    "Lan Subnet",
                    ParameterFlags.ReadWrite));

            // LAN DHCP bool, the last Network entry. From here the table goes back to the indexer
            // style.
            parameters.Add(
                ProjectorCommand.LanDHCP,
                new ParameterInfo(
                    CommandCategory.Network,
                    ProjectorCommand.LanDHCP,
                    typeof(bool),
                    "Lan DHCP",
                    ParameterFlags.ReadWrite));

            // Diagnostics
            parameters[ProjectorCommand.DMDTemp] =
                new ParameterInfo(
                    CommandCategory.Diagnostics,
                    ProjectorCommand.DMDTemp,
                    typeof(int),
                    "DMD temperature",
                    ParameterFlags.Read);
            // Both temperature entries are read-only ints with no range. IsReadOnlyParameter lists
            // them as well.
            parameters[ProjectorCommand.InLetTemp] =
                new ParameterInfo(
                    CommandCategory.Diagnostics,
                    ProjectorCommand.InLetTemp,
                    typeof(int),
                    "Inlet temperature",
                    ParameterFlags.Read);

            // Setup
            parameters[ProjectorCommand.SystemConfig] =
                new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.SystemConfig,
                    typeof(SystemConfig),
                    "Configuration",
                    (int)SystemConfig.PIP,
                    (int)SystemConfig.EdgeBlend,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The span starts at Latency.High and ends at Latency.Low, so the recorded minimum is
            // the High member.
            parameters[ProjectorCommand.Latency] =
                new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.Latency,
                    typeof(Latency),
                    "Display processing",
                    (int)Latency.LowLatency,
                    (int)Latency.BestPicture,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // FrontTable to RearCeiling. SystemConfig above likewise spans DlpFullFow to
            // DlpShortThrow.
            parameters[ProjectorCommand.Orientation] =
                new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.Orientation,
                    typeof(Orientation),
                    "Orientation",
                    (int)Orientation.DesktopFront,
                    (int)Orientation.CeilingRear,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // An int from 0 to 255 with ReadWrite flags.
            parameters[ProjectorCommand.IRAddress] =
                new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.IRAddress,
                    typeof(int),
                    "IR Address",
                    0,
                    255,
                    ParameterFlags.ReadWrite);
            // Vertical to Normal, with a raw default of 0 through the eight-argument form. The
            // value words are vertical and normal.
            parameters[ProjectorCommand.VerticalMode] =
                new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.VerticalMode,
                    typeof(VerticalMode),
                    "Vertical Mode",
                    (int)VerticalMode.Vertical,
                    (int)VerticalMode.Normal,
                    0,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // White to Off. GetParameterValues returns 22 words for this command, ending with off.
            parameters[ProjectorCommand.FormatterPattern] =
                new ParameterInfo(
                    CommandCategory.Setup,
                    ProjectorCommand.FormatterPattern,
                    typeof(FormatterPattern),
                    "Formatter pattern",
                    (int)FormatterPattern.White,
                    (int)FormatterPattern.Off,
                    ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Information
            parameters[ProjectorCommand.ModelName] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.ModelName,
                    typeof(string),
                    "Model name",
                    ParameterFlags.Read);
            // The Information entries are read-only strings and ints with no range. Lamp serials
            // are filed here rather than under Lamps, so the projector filters never apply the
            // lamp lists to them: Lamp4Serial is returned even for a single-lamp unit.
            parameters[ProjectorCommand.LensVersion] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.LensVersion,
                    typeof(string),
                    "Lens version",
                    ParameterFlags.Read);
            // Lamp 4 serial, read-only string.
            parameters[ProjectorCommand.Lamp4Serial] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.Lamp4Serial,
                    typeof(string),
                    "Lamp4 serial no",
                    ParameterFlags.Read);
            // Lamp 3 serial, read-only string.
            parameters[ProjectorCommand.Lamp3Serial] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.Lamp3Serial,
                    typeof(string),
                    "Lamp3 serial no",
                    ParameterFlags.Read);
            // Lamp 2 serial, read-only string.
            parameters[ProjectorCommand.Lamp2Serial] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.Lamp2Serial,
                    typeof(string),
                    "Lamp2 serial no",
                    ParameterFlags.Read);
            // Board ID is a read-only int, not a string.
            parameters[ProjectorCommand.BoardID] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.BoardID,
                    typeof(int),
                    "Board ID",
                    ParameterFlags.Read);
            // This key is in Is3DParameter, so the projector filters drop it for a non-3D unit
            // even though its category is Information.
            parameters[ProjectorCommand.BoardID3D] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.BoardID3D,
                    typeof(int),
                    "3D board ID",
                    ParameterFlags.Read);
            // Formatter sequence version, read-only string.
            parameters[ProjectorCommand.SequenceVersion] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.SequenceVersion,
                    typeof(string),
                    "Formatter seq version",
                    ParameterFlags.Read);
            // Unit serial number, read-only string.
            parameters[ProjectorCommand.Serial] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.Serial,
                    typeof(string),
                    "Serial number",
                    ParameterFlags.Read);
            // Software version, read-only string.
            parameters[ProjectorCommand.SoftwareVersion] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.SoftwareVersion,
                    typeof(string),
                    "Software version",
                    ParameterFlags.Read);
            // Factory ROM version, read-only string.
            parameters[ProjectorCommand.FactoryROMVersion] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.FactoryROMVersion,
                    typeof(string),
                    "Factory ROM version",
                    ParameterFlags.Read);
            // Firmware version, read-only string.
            parameters[ProjectorCommand.FirmwareVersion] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.FirmwareVersion,
                    typeof(string),
                    "Firmware version",
                    ParameterFlags.Read);
            // Is3DParameter lists it, as it does BoardID3D, so it is hidden from non-3D units.
            parameters[ProjectorCommand.FirmwareVersion3D] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.FirmwareVersion3D,
                    typeof(string),
                    "3D firmware version",
                    ParameterFlags.Read);
            // Added last; its key is unique, so its position in this method does not matter for
            // lookups.
            parameters[ProjectorCommand.Lamp1Serial] =
                new ParameterInfo(
                    CommandCategory.Information,
                    ProjectorCommand.Lamp1Serial,
                    typeof(string),
                    "Lamp1 serial no",
                    ParameterFlags.Read);

            // The caller stores this dictionary in _parameters, and every later lookup and filter
            // uses that same instance.
            return parameters;
        }

        #endregion Internal methods

        #region Public methods

        /// <summary>
        /// For command parameters with predefined values, returns the values
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <returns>Possible values</returns>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Assigned in every branch, so the method returns either a fresh array or null.
            string[] values;

            // Only nine commands have value words. Any other command, including Brightness or
            // Input, reaches the default branch and gets null, so callers must check for null
            // before indexing.
            switch (parameter)
            {
                // Fourteen words for the test pattern. The list pairs with no int here, so nothing
                // in this method ties a word's position to an enum value.
                case ProjectorCommand.TestPattern:
                    // A new array is built on every call, so a caller may change the returned
                    // array without affecting later calls.
                    values = new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid",
                        "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2",
                        "custom3", "custom4", "convergence" };
                    break;
                // Five words for Format3D, the same count as the members from Auto to SideBySide
                // named in the table entry.
                case ProjectorCommand.Format3D:
                    values = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                    break;
                // Twenty-two words, covering plain colours, test layouts, native variants and off.
                case ProjectorCommand.FormatterPattern:
                    values = new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan",
                        "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white",
                        "native_black", "native_green", "native_red", "native_blue", "native_magenta",
                        "native_cyan", "native_yellow", "off" };
                    break;
                // Two words, left and right, for the two-member dominance span.
                case ProjectorCommand.Dominance3D:
                    values = new string[] { "left", "right" };
                    break;
                // The words are pos and neg, shorter than the enum names Positive and Negative.
                case ProjectorCommand.SynchPolarity3D:
                    values = new string[] { "pos", "neg" };
                    break;
                // The words global and modal match the two ends of the SizePosScope span.
                case ProjectorCommand.SizePosScope:
                    values = new string[] { "global", "modal" };
                    break;
                // The words auto and manual match the CompensationMode span from Auto to Manual.
                case ProjectorCommand.CompensationMode:
                    values = new string[] { "auto", "manual" };
                    break;
                // The words vertical and normal, in the same order as the VerticalMode span ends.
                case ProjectorCommand.VerticalMode:
                    values = new string[] { "vertical", "normal" };
                    break;
                // The words main and sub, for the WarpInput span from Main to Sub.
                case ProjectorCommand.WarpInput:
                    values = new string[] { "main", "sub" };
                    break;
                // Any command without a word list lands here.
                default:
                    values = null;
                    break;
            }

            return values;
        }

        /// <summary>
        /// Gets a list of all commands that are in a particular category
        /// </summary>
        /// <param name="category">Required category</param>
        public static System.Collections.Generic.List<ProjectorCommand> GetParameters(
            CommandCategory category)
        {
            // A new list is built on each call, so the result is the caller's to change.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            // Reads the table through Parameters. Result order follows dictionary enumeration,
            // which Dictionary does not promise.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // An exact category match. An entry filed under CommandCategory.None, such as
                // ColorTemp, only appears when None is asked for.
                if (kvp.Value.Category == category)
                {
                    commands.Add(kvp.Key);
                }
            }

            return commands;
        }

        /// <summary>
        /// Keeps every command whose flags contain all the requested bits. For example, with flags
        /// = Read | Write an entry flagged Read alone gives Read, not Read | Write, and is skipped.
        /// A zero flags value matches every entry, since (x &amp; 0) == 0.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Masking and comparing to flags requires every requested bit, not any one of
                // them.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    commands.Add(kvp.Key);
                }
            }

            return commands;
        }

        /// <summary>
        /// Gets a list of commands that the selected projector uses
        /// </summary>
        /// <param name="projector">Required projector</param>
        public static System.Collections.Generic.List<ProjectorCommand> GetParameters(
            Projector projector, ParameterFlags flags)
        {
            // Filters in three stages: required flag bits, then 3D support, then, for Lamps
            // entries only, lamp count. Worked example for a two-lamp, non-3D unit with flags =
            // Read: Lamp2Hours passes; Lamp3Hours fails the dual list; Enable3D fails the 3D
            // check; Lamp4Serial passes because it is an Information entry.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            // As with the other queries, this reads the table through Parameters.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand command = kvp.Key;

                // The same all-bits test as GetParameters(flags).
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // A 3D unit keeps every entry. Other units keep only keys that Is3DParameter
                    // does not list, other than Input, typed Input3D: Input2D but not Input3D.
                    if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input))
                    {
                        // Only Lamps-category entries go through the lamp lists. Serials and other
                        // lamp-related keys in other categories skip this check.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // When LampCount matches none of 1, 2 or 4 (for example 3 or 0), no
                            // branch adds anything, so every Lamps entry is dropped for that unit.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                commands.Add(kvp.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                commands.Add(kvp.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                commands.Add(kvp.Key);
                            }
                        }
                        else
                        {
                            // Entries outside Lamps need only the flag and 3D checks.
                            commands.Add(kvp.Key);
                        }
                    }
                }
            }

            return commands;
        }

        /// <summary>
        /// Applies the same three-stage filter as GetParameters(projector, flags) but returns the
        /// ParameterInfo values instead of the keys. A change to one method's filter must be copied
        /// to the other to keep the two results matched.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector,
            ParameterFlags flags)
        {
            List<ParameterInfo> info = new List<ParameterInfo>();

            // Reads the table through Parameters.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand command = kvp.Key;

                if ((kvp.Value.Flags & flags) == flags)
                {
                    // A non-3D unit loses the ten keys listed in Is3DParameter and Input.
                    if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input))
                    {
                        // Lamps entries are further filtered by lamp count. Every other category
                        // passes at this point.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // A single-lamp unit gets LampPower, Lamp1Hours and Lamp1Starts from
                            // this category. Lamp1Serial is in the list but is an Information
                            // entry, so the list does not decide it here.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                info.Add(kvp.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                info.Add(kvp.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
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
        /// Gets the parameter information of all commands that are in a particular category
        /// </summary>
        /// <param name="category">Required category</param>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Same category match as GetParameters(category), but it collects the ParameterInfo
            // values and returns an array.
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            // Reads the table through Parameters.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Value);
                }
            }

            // ToArray copies the list, so an empty category gives an empty array, not null.
            return parameters.ToArray();
        }

        /// <summary>
        /// For commands with a predefined list of values, gets the possible values.
        /// </summary>
        /// <param name="command">Required command</param>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Word lists and null default identical to GetParameterValues. Editing one list
            // without the other makes the two methods disagree for the same command.
            string[] values;

            // Nine commands have word lists. All others return null.
            switch (command)
            {
                // Fourteen test-pattern words, the same as in GetParameterValues.
                case ProjectorCommand.TestPattern:
                    values = new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid",
                        "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2",
                        "custom3", "custom4", "convergence" };
                    break;
                // Five 3D format words.
                case ProjectorCommand.Format3D:
                    values = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                    break;
                // Twenty-two formatter pattern words.
                case ProjectorCommand.FormatterPattern:
                    values = new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan",
                        "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white",
                        "native_black", "native_green", "native_red", "native_blue", "native_magenta",
                        "native_cyan", "native_yellow", "off" };
                    break;
                // left and right.
                case ProjectorCommand.Dominance3D:
                    values = new string[] { "left", "right" };
                    break;
                // pos and neg.
                case ProjectorCommand.SynchPolarity3D:
                    values = new string[] { "pos", "neg" };
                    break;
                // global and modal.
                case ProjectorCommand.SizePosScope:
                    values = new string[] { "global", "modal" };
                    break;
                // auto and manual.
                case ProjectorCommand.CompensationMode:
                    values = new string[] { "auto", "manual" };
                    break;
                // vertical and normal.
                case ProjectorCommand.VerticalMode:
                    values = new string[] { "vertical", "normal" };
                    break;
                // main and sub.
                case ProjectorCommand.WarpInput:
                    values = new string[] { "main", "sub" };
                    break;

                // Callers get null for every command not listed above.
                default:
                    values = null;
                    break;
            }

            return values;
        }

        #endregion Public methods

        #region Static methods

        /// <summary>
        /// Determines if a parameter is a 3D;
        /// certain settings are hidden if the projector is not a 3D model
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Tests the key only, never the entry's category. This is how BoardID3D and
            // FirmwareVersion3D, filed under Information, and Input3D, filed under Input, are
            // hidden along with the Settings3D group.
            switch (parameter)
            {
                // Input3D is listed, but Input, whose entry also uses the Input3D type, is not; the
                // projector filters drop the Input key on non-3D units on their own.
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
                    // All listed keys share this return. A new 3D key must be added here to be
                    // hidden on non-3D units.
                    return true;
                default:
                    // Every other key counts as non-3D and is kept by the projector filters.
                    return false;
            }
        }

        /// <summary>
        /// Determines if a parameter is for a projectors with a single lamp
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Consulted only for Lamps-category entries when LampCount is 1.
            switch (parameter)
            {
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    // Lamp1Serial is listed, but its entry is filed under Information, so in the
                    // projector filters only LampPower, Lamp1Hours, Lamp1Starts and Lamp1Status
                    // are decided by this list.
                    return true;
                default:
                    // Anything else, including Lamp2Hours, is left out for single-lamp units.
                    return false;
            }
        }

        /// <summary>
        /// Determines if a parameter is for a projectors with two lamps
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Consulted only for Lamps-category entries when LampCount is 2.
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                // Lamp2Mode is the key whose entry passes ProjectorCommand.LampMode as its
                // command. Listing the key here is what makes it visible on dual-lamp units.
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    // Lamp1Serial and Lamp2Serial are listed, but as Information entries they do
                    // not reach this check in the projector filters.
                    return true;
                default:
                    // Lamp3 and Lamp4 keys and Lamp4Mode fall here for dual units.
                    return false;
            }
        }

        /// <summary>
        /// Determines if a parameter is for a projectors with 4 lamps
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Consulted only for Lamps-category entries when LampCount is 4.
            switch (parameter)
            {
                // Lamp4Mode, not Lamp2Mode, gives quad units their lamp mode entry.
                case ProjectorCommand.Lamp4Mode:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                    // Eighteen keys return true. The four serials among them are Information
                    // entries, so in the projector filters the list decides only the fourteen Lamps
                    // keys.
                    return true;
                default:
                    // CompensationMode, Compensation and Conditioning fall here, so
                    // quad units never get them through the projector filters.
                    return false;
            }
        }

        /// <summary>
        /// Determines if a parameter is read-only
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // A hard-coded list, separate from the table's flags. It covers the same commands
            // whose table flags are Read alone, so adding a read-only entry to the table needs
            // this list updated too.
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
                // DiscoveryStatus is the only None-category key listed. ColorTemp, also filed
                // under None, is ReadWrite and returns false.
                case ProjectorCommand.DiscoveryStatus:
                    // All 29 listed keys share this return.
                    return true;
                default:
                    // Write-only EdgeBlendReset also lands here, so false means not read-only, not
                    // that the value can be read.
                    return false;
            }
        }

        #endregion Static methods

        /// <summary>
        /// The only route that fills _parameters. The filter methods read the table through this
        /// getter. It returns the
        /// shared dictionary itself, so a change a caller makes to it is seen by every later lookup
        /// and filter.
        /// </summary>
        public static System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo>
            Parameters
        {
            get
            {
                // On first read the field is null and the table is built. Later reads skip this
                // and return the same instance.
                if (_parameters == null)
                {
                    // Runs CreateParameterTable once. After this the table is never rebuilt.
                    _parameters = CreateParameterTable();
                }

                // Returns the cached dictionary. Indexing it with a command that has no entry
                // throws KeyNotFoundException, which is why Invalid has its own entry.
                return _parameters;
            }
        }

    } // class ProjectorParameters

} // namespace DRATEREX.Projector.Model.TitanLED3DDemo
