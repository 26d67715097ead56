/*
 * Builds and serves a fixed catalogue of projector parameters keyed by ProjectorCommand, each
 * entry a ParameterInfo made from a category, a value type, a display name, and optionally two or
 * three integers and a set of flags. CreateParameterTable fills a new dictionary one entry at a
 * time. The Parameters property builds that dictionary on its first read, caches it, and hands the
 * same instance to every query. The query methods filter this shared table by category, by flag
 * bits, or by projector, the last also dropping 3D entries for a projector without 3D and keeping
 * only single-lamp entries in the Lamp category. Separate switch-based helpers return fixed lists
 * of textual values for some commands and classify commands as 3D, lamp-related or read-only
 * without looking at the table.
 */
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;
namespace DRATEREX.Projector.Model.Insight4KDualLaser {
   /// <summary>
   /// Specific parameter infomration for the projector
   /// </summary>
   public sealed class ProjectorParameters {
      //Parameter information
      private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

      /// <summary>
      /// Generate the table of valid parameters
      /// </summary>
      private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable() {
         // A new dictionary is made on every call. Only the Parameters getter calls this method,
         // and it keeps the result, so in practice the table is built once. Entries are written
         // through the indexer, so a later assignment to the same key replaces the earlier entry
         // instead of throwing as Dictionary.Add would. The order of the statements below
         // therefore decides which entry survives for a repeated key.
         Dictionary<ProjectorCommand, ParameterInfo> lResult = new Dictionary<ProjectorCommand, ParameterInfo>();
         // NoCommand gets an entry through the single-argument constructor. The category and flag
         // queries therefore see it like any other key, with whatever category and flags
         // ParameterInfo gives when only a command is passed.
         lResult[ProjectorCommand.NoCommand] = new ParameterInfo(ProjectorCommand.NoCommand);
         //Connections
         lResult[ProjectorCommand.Discovery] = new ParameterInfo(
            CommandCategory.PictureAdjust,
            ProjectorCommand.Discovery,
            typeof(string),
            "Discovery",
            ParameterFlags.ReadOnly);
         //Picture
         lResult[ProjectorCommand.ColorTemp] = new ParameterInfo(
            CommandCategory.PictureAdjust,
            ProjectorCommand.ColorTemp,
            typeof(ColorTemp),
            "Colour temperature",
            0,
            3,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Read-only string entry in the Information category. With only the ReadOnly flag,
         // GetParameters(ParameterFlags.ReadOnly) returns it, but a query asking for ReadOnly and
         // WriteOnly together does not, because the filter needs every requested bit.
         lResult[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(
            CommandCategory.Information,
            ProjectorCommand.VideoSoftwareVersion,
            typeof(string),
            "Video Software Version", ParameterFlags.ReadOnly);
         // BoardID is assigned again in the Versions section further down, with an int type.
         // Because the indexer overwrites, that later entry is the one the table keeps.
         // GetParameters(CommandCategory.Information) therefore returns VideoSoftwareVersion but
         // not BoardID.
         lResult[ProjectorCommand.BoardID] = new ParameterInfo(
            CommandCategory.Information,
            ProjectorCommand.BoardID,
            typeof(string),
            "Video Board Id", ParameterFlags.ReadOnly);
         //Input sources
         lResult[ProjectorCommand.Input] = new ParameterInfo(
            CommandCategory.Input,
            ProjectorCommand.Input,
            typeof(Input),
            "Input source",
            0,
            8);
         // Filed under InputSource2D but built with ProjectorCommand.Input, so the stored
         // info reports InputSource as its command. Code that looks up by dictionary key and code
         // that reads the info's own command will see different values.
         lResult[ProjectorCommand.Input2D] = new ParameterInfo(
            CommandCategory.Input,
            ProjectorCommand.Input,
            typeof(Input2D),
            "Input source",
            0,
            6);
         // Filed under InputSource3D but built with ProjectorCommand.Input, so the stored
         // info reports InputSource as its command rather than the key it is stored under.
         lResult[ProjectorCommand.Input3D] = new ParameterInfo(
            CommandCategory.Input,
            ProjectorCommand.Input,
            typeof(Input3D),
            "Input source",
            0,
            6);
         // Enum-typed entry with the integer pair 0 and 9 and no flags argument. Its textual value
         // names come from GetParameterValues and GetCommandValues, which return the same name
         // list for this command.
         lResult[ProjectorCommand.TestPattern] = new ParameterInfo(
            CommandCategory.Input,
            ProjectorCommand.TestPattern,
            typeof(TestPattern),
            "Test pattern",
            0,
            9);
         // The name list that both value methods return for FormatterPattern has 22 entries. Their
         // indices run from 0 to 21, the same pair given here.
         lResult[ProjectorCommand.FormatterPattern] = new ParameterInfo(
            CommandCategory.Input,
            ProjectorCommand.FormatterPattern,
            typeof(FormatterPattern),
            "Formatter pattern",
            0,
            21);
         //Sync
         lResult[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(
            CommandCategory.InputConfig,
            ProjectorCommand.ComponentColorSpace,
            typeof(ComponentColorSpace),
            "Comp Colour Space",
            0,
            1);
         // One of seven entries filed under InputConfig; the other six are ComponentColorSpace,
         // DviBoostEq, DviPort, DigitalColorSpace, DigitalRange and Stream3GSDI.
         // GetParameterInfo(CommandCategory.InputConfig) returns all seven, in the order the
         // dictionary enumerates them.
         lResult[ProjectorCommand.ComponentSyncType] = new ParameterInfo(
            CommandCategory.InputConfig,
            ProjectorCommand.ComponentSyncType,
            typeof(ComponentSyncType),
            "Component Mode",
            0,
            2);
         // Boolean entry built with the shortest overload: no integers and no flags. Whether flag
         // queries return it depends only on the flags ParameterInfo sets when none are passed.
         lResult[ProjectorCommand.DviBoostEq] = new ParameterInfo(
            CommandCategory.InputConfig,
            ProjectorCommand.DviBoostEq,
            typeof(bool),
            "DVI Boost EQ");
         // Enum-typed entry with the pair 0 and 1 and no flags argument, the same pattern as
         // ComponentColorSpace above.
         lResult[ProjectorCommand.DviPort] = new ParameterInfo(
            CommandCategory.InputConfig,
            ProjectorCommand.DviPort,
            typeof(DviPort),
            "DVI port",
            0,
            1);
         // This entry and DigitalRange below both use the pair 0 and 2 and no flags. They differ
         // only in command, enum type and display name.
         lResult[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(
            CommandCategory.InputConfig,
            ProjectorCommand.DigitalColorSpace,
            typeof(DigitalColorSpace),
            "HDMI/DVI Colour space",
            0,
            2);
         // Shares its display-name prefix with DigitalColorSpace. Lookups go by the
         // ProjectorCommand key, not by this name.
         lResult[ProjectorCommand.DigitalRange] = new ParameterInfo(
            CommandCategory.InputConfig,
            ProjectorCommand.DigitalRange,
            typeof(DigitalRange),
            "HDMI/DVI Range",
            0,
            2);
         // Last of the InputConfig entries. Like the others in that section it passes no flags, so
         // the flag-based queries treat it by ParameterInfo's default flags.
         lResult[ProjectorCommand.Stream3GSDI] = new ParameterInfo(
            CommandCategory.InputConfig,
            ProjectorCommand.Stream3GSDI,
            typeof(Stream3GSDI),
            "3G SDI Stream",
            0,
            1);
         // Colour
         lResult[ProjectorCommand.Brightness] = new ParameterInfo(
            CommandCategory.Image,
            ProjectorCommand.Brightness,
            typeof(int),
            "Brightness",
            -50,
            50,
            0,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Uses the overload with three integers plus flags (-50, 50, 0), the same form as
         // Brightness above. It differs from Saturation and Hue below, which pass only two
         // integers before the flags.
         lResult[ProjectorCommand.Contrast] = new ParameterInfo(
            CommandCategory.Image,
            ProjectorCommand.Contrast,
            typeof(int),
            "Contrast",
            -50,
            50,
            0,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Unlike its Image neighbours, Gamma passes no flags argument and uses the pair 10 and
         // 30. A query for ReadOnly and WriteOnly together omits it unless ParameterInfo's default
         // flags carry both bits.
         lResult[ProjectorCommand.Gamma] = new ParameterInfo(
            CommandCategory.Image,
            ProjectorCommand.Gamma,
            typeof(int),
            "Gamma",
            10,
            30);
         // Two integers followed by flags. This selects a different constructor overload from
         // Contrast, which passes a third integer before the flags.
         lResult[ProjectorCommand.Saturation] = new ParameterInfo(
            CommandCategory.Image,
            ProjectorCommand.Saturation,
            typeof(int),
            "Saturation",
            -50,
            50,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Same shape as Saturation: the pair -50 and 50, then both ReadOnly and WriteOnly.
         // GetParameters(ParameterFlags.WriteOnly) returns it.
         lResult[ProjectorCommand.Hue] = new ParameterInfo(
            CommandCategory.Image,
            ProjectorCommand.Hue,
            typeof(int),
            "Hue",
            -50,
            50,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Enum-typed Image entry with the pair 0 and 1 and both access flags. It is the last of
         // the Image group, so GetParameters(CommandCategory.Image) yields Brightness, Contrast,
         // Gamma, Saturation, Hue and this one.
         lResult[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(
            CommandCategory.Image,
            ProjectorCommand.BlackLevelOffset,
            typeof(BlackLevelOffset),
            "Black level offset",
            0,
            1,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Colour Management
         lResult[ProjectorCommand.CSCMatrix] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.CSCMatrix,
            typeof(float[]),
            "Colorspace Matrix");
         //Status
         lResult[ProjectorCommand.RedDmd] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.RedDmd,
            typeof(bool),
            "Red DMD status");
         // Boolean status entry in the Color category with no flags. The Color category also holds
         // CSCMatrix, the three DMD entries, the six gain and lift entries and Gamut, so
         // GetParameterInfo(CommandCategory.Color) returns eleven items.
         lResult[ProjectorCommand.BlueDmd] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.BlueDmd,
            typeof(bool),
            "Blue DMD status");
         // Completes the three DMD status entries. Each uses the five-argument overload without
         // flags or integers.
         lResult[ProjectorCommand.GreenDmd] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.GreenDmd,
            typeof(bool),
            "Green DMD status");
         //Gains
         lResult[ProjectorCommand.RedGain] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.RedGain,
            typeof(int),
            "Red gain",
            -50,
            50,
            0,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Every gain and lift entry in this group uses the same arguments: -50, 50, 0 and both
         // ReadOnly and WriteOnly. All six therefore appear together in any flag query that asks
         // for either or both of those bits.
         lResult[ProjectorCommand.RedLift] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.RedLift,
            typeof(int),
            "Red lift",
            -50,
            50,
            0,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Same integers and flags as the red gain and lift. Only the command and display name
         // change.
         lResult[ProjectorCommand.BlueGain] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.BlueGain,
            typeof(int),
            "Blue gain",
            -50,
            50,
            0,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Blue lift, paired with BlueGain above. The pair is filed by key, so the statement order
         // here does not affect lookups.
         lResult[ProjectorCommand.BlueLift] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.BlueLift,
            typeof(int),
            "Blue lift",
            -50,
            50,
            0,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Green gain. It matches the other channel gains so that flag queries treat all three
         // channels alike.
         lResult[ProjectorCommand.GreenGain] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.GreenGain,
            typeof(int),
            "Green gain",
            -50,
            50,
            0,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Last of the six gain and lift entries. Any change to the range or flags here breaks the
         // uniformity the other five keep.
         lResult[ProjectorCommand.GreenLift] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.GreenLift,
            typeof(int),
            "Green lift",
            -50,
            50,
            0,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Enum-typed Color entry with the pair 0 and 8. It passes no flags, unlike the gain and
         // lift entries above it.
         lResult[ProjectorCommand.Gamut] = new ParameterInfo(
            CommandCategory.Color,
            ProjectorCommand.Gamut,
            typeof(Gamut),
            "Gamut",
            0,
            8);
         //Image
         lResult[ProjectorCommand.VPosition] = new ParameterInfo(
            CommandCategory.Geometry,
            ProjectorCommand.VPosition,
            typeof(int),
            "V-Position",
            -50,
            50,
            ParameterFlags.ReadWriteOnline);
         // Uses ReadWriteOnline, like VPosition above. The Geometry category also gets the motor
         // entries further down, so GetParameters(CommandCategory.Geometry) returns VPosition,
         // HPosition, SizePosEnable, SizePosScope, SizePosAspectLock, HSize and VSize.
         lResult[ProjectorCommand.HPosition] = new ParameterInfo(
            CommandCategory.Geometry,
            ProjectorCommand.HPosition,
            typeof(int),
            "H-Position",
            -50,
            50,
            ParameterFlags.ReadWriteOnline);
         // First of the five Size entries: AspectRatio, Overscan, PinBarrel, ScalerEnabled and
         // ScalerCoordinates. Only the first two carry the ReadOnly and WriteOnly flags.
         lResult[ProjectorCommand.AspectRatio] = new ParameterInfo(
            CommandCategory.Size,
            ProjectorCommand.AspectRatio,
            typeof(AspectRatio),
            "Aspect ratio",
            0,
            4,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Enum-typed entry with the pair 0 and 3 and both access flags, the same form as
         // AspectRatio.
         lResult[ProjectorCommand.Overscan] = new ParameterInfo(
            CommandCategory.Size,
            ProjectorCommand.Overscan,
            typeof(Overscan),
            "Overscan percentage",
            0,
            3,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Integer entry with the symmetric pair -20 and 20 and no flags.
         lResult[ProjectorCommand.PinBarrel] = new ParameterInfo(
            CommandCategory.Size,
            ProjectorCommand.PinBarrel,
            typeof(int),
            "Pin barrel",
            -20,
            20);
         // Boolean entry with no integers and no flags. It sits in the Size category with the
         // scaler coordinates that follow.
         lResult[ProjectorCommand.ScalerEnabled] = new ParameterInfo(
            CommandCategory.Size,
            ProjectorCommand.ScalerEnabled,
            typeof(bool),
            "Enable Scaler");
         // String-typed entry, so no integer pair is passed. It relies on ParameterInfo's default
         // flags.
         lResult[ProjectorCommand.ScalerCoordinates] = new ParameterInfo(
            CommandCategory.Size,
            ProjectorCommand.ScalerCoordinates,
            typeof(string),
            "Scaler Coords");
         // Sharpness
         lResult[ProjectorCommand.Detail] = new ParameterInfo(
            CommandCategory.Sharpness,
            ProjectorCommand.Detail,
            typeof(int),
            "Detail Enhancement",
            0,
            100,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Integer entry with the pair -50 and 50 and both access flags. The Sharpness category
         // holds seven entries: Detail, Sharpness, LumaSharpness, ChromaSharpness,
         // MosquitoNoiseReduction, CCSEnabled and RecursiveNR.
         lResult[ProjectorCommand.Sharpness] = new ParameterInfo(
            CommandCategory.Sharpness,
            ProjectorCommand.Sharpness,
            typeof(int),
            "Sharpness",
            -50,
            50,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Enum-typed entry with the pair 0 and 2 and both access flags, matching ChromaSharpness
         // below.
         lResult[ProjectorCommand.LumaSharpness] = new ParameterInfo(
            CommandCategory.Sharpness,
            ProjectorCommand.LumaSharpness,
            typeof(LumaSharpness),
            "Luma Filter level",
            0,
            2,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Same arguments as LumaSharpness except the command, enum type and display name.
         lResult[ProjectorCommand.ChromaSharpness] = new ParameterInfo(
            CommandCategory.Sharpness,
            ProjectorCommand.ChromaSharpness,
            typeof(ChromaSharpness),
            "Chroma Filter Level",
            0,
            2,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Typed as MosquitoNR with the pair 0 and 3. The type name and the command name are
         // written differently, and each is used as it stands.
         lResult[ProjectorCommand.MosquitoNoiseReduction] = new ParameterInfo(
            CommandCategory.Sharpness,
            ProjectorCommand.MosquitoNoiseReduction,
            typeof(MosquitoNR),
            "MPEG Filter Level",
            0,
            3,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // A bool type is given together with the integer pair 0 and 1, which selects the overload
         // taking two integers and flags.
         lResult[ProjectorCommand.CCSEnabled] = new ParameterInfo(
            CommandCategory.Sharpness,
            ProjectorCommand.CCSEnabled,
            typeof(bool),
            "Cross Colour Suppression",
            0,
            1,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Last Sharpness entry, with the pair 0 and 3 and both access flags, as for
         // MosquitoNoiseReduction.
         lResult[ProjectorCommand.RecursiveNR] = new ParameterInfo(
            CommandCategory.Sharpness,
            ProjectorCommand.RecursiveNR,
            typeof(RecursiveNR),
            "TRNR Filter Level",
            0,
            3,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         //3D
         lResult[ProjectorCommand.Enable3D] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.Enable3D,
            typeof(bool),
            "Enables 3D",
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // The Format3D name list from GetParameterValues has five names with indices 0 to 4, the
         // same pair given here. The command is also on the Is3DParameter list.
         lResult[ProjectorCommand.Format3D] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.Format3D,
            typeof(Format3D),
            "3D Format",
            0,
            4,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Like every Settings3D entry, this one is on the Is3DParameter list. The projector-based
         // queries therefore return none of the ten Settings3D entries for a projector without 3D.
         // The category-only queries apply no such filter.
         lResult[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.FrameMultiplier3D,
            typeof(FrameMultiplier3D),
            "3D Frame rate multiplier",
            0,
            3,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Integer entry with the pair 0 and 8000 and no flags. This gives it a wider range than
         // any other entry in this section.
         lResult[ProjectorCommand.DarkTime] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.DarkTime,
            typeof(int),
            "3D Dark time",
            0,
            8000);
         // Enum-typed entry with the pair 0 and 1. The two-name list (left, right) that both value
         // methods return for Dominance has indices 0 and 1.
         lResult[ProjectorCommand.Dominance] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.Dominance,
            typeof(Dominance3D),
            "3D Dominance",
            0,
            1,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Integer entry with the symmetric pair -5000 and 5000 and no flags.
         lResult[ProjectorCommand.SynchOffset3D] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.SynchOffset3D,
            typeof(int),
            "3D sync offset",
            -5000,
            5000);
         // Boolean entry that still passes the integers 0 and 1, which selects the two-integer
         // overload rather than the bare boolean one.
         lResult[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.SyncOutEnabled3D,
            typeof(bool),
            "3D Sync Out Enable",
            0,
            1);
         // Uses the SynchPolarity3D enum type with the pair 0 and 1. Both value methods map this
         // command to the two names pos and neg.
         lResult[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.SyncOutPolarity3D,
            typeof(SynchPolarity3D),
            "3D Sync Out Polarity",
            0,
            1);
         // Mirror of SyncOutEnabled3D for the input side, with the same integers and no flags.
         lResult[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.SyncInEnabled3D,
            typeof(bool),
            "3D Sync In Enable",
            0,
            1);
         // Mirror of SyncOutPolarity3D, with the same enum type and name list.
         lResult[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(
            CommandCategory.Settings3D,
            ProjectorCommand.SyncInPolarity3D,
            typeof(SynchPolarity3D),
            "3D Sync In Polarity",
            0,
            1);
         // PIP
         lResult[ProjectorCommand.PipInput] = new ParameterInfo(
            CommandCategory.PictureInPicture,
            ProjectorCommand.PipInput,
            typeof(PipInput),
            "PIP Input",
            0,
            7);
         // Enum-typed PIP entry with the pair 0 and 3 and no flags. The PictureInPicture category
         // holds six entries: PipInput, PipMode, PipPosition, PipSize, PipVPosition and
         // PipHPosition.
         lResult[ProjectorCommand.PipMode] = new ParameterInfo(
            CommandCategory.PictureInPicture,
            ProjectorCommand.PipMode,
            typeof(PipMode),
            "PIP Mode",
            0,
            3);
         // Enum-typed entry with the pair 0 and 4.
         lResult[ProjectorCommand.PipPosition] = new ParameterInfo(
            CommandCategory.PictureInPicture,
            ProjectorCommand.PipPosition,
            typeof(PipPosition),
            "PIP Position",
            0,
            4);
         // Enum-typed entry with the pair 0 and 2.
         lResult[ProjectorCommand.PipSize] = new ParameterInfo(
            CommandCategory.PictureInPicture,
            ProjectorCommand.PipSize,
            typeof(PipSize),
            "PIP Size",
            0,
            2);
         // The three integers 0, 100 and 50 select the overload with a third integer but no flags.
         // PipHPosition below repeats the same values.
         lResult[ProjectorCommand.PipVPosition] = new ParameterInfo(
            CommandCategory.PictureInPicture,
            ProjectorCommand.PipVPosition,
            typeof(int),
            "PIP V-position",
            0,
            100,
            50);
         // Same integers as PipVPosition, so both position axes share one range.
         lResult[ProjectorCommand.PipHPosition] = new ParameterInfo(
            CommandCategory.PictureInPicture,
            ProjectorCommand.PipHPosition,
            typeof(int),
            "PIP H-position",
            0,
            100,
            50);
         // VGA specific
         lResult[ProjectorCommand.VGASamples] = new ParameterInfo(
            CommandCategory.VGASetup,
            ProjectorCommand.VGASamples,
            typeof(int),
            "VGA Samples",
            0,
            1444,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Integer entry with the pair -15 and 15 and both access flags. It shares the VGASetup
         // category only with VGASamples.
         lResult[ProjectorCommand.VGAPhase] = new ParameterInfo(
            CommandCategory.VGASetup,
            ProjectorCommand.VGAPhase,
            typeof(int),
            "VGA Phase",
            -15,
            15,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Lamp power
         lResult[ProjectorCommand.LampPower] = new ParameterInfo(
            CommandCategory.Lamp,
            ProjectorCommand.LampPower,
            typeof(int),
            "Lamp power",
            30,
            100,
            100);
         // Read-only enum entry with the pair 0 and 19. It is in the Lamp category and on the
         // IsSingleLampParameter list, so the projector-based queries keep it.
         lResult[ProjectorCommand.Lamp1Status] = new ParameterInfo(
            CommandCategory.Lamp,
            ProjectorCommand.Lamp1Status,
            typeof(LampStage),
            "Lamp 1 Status",
            0,
            19,
            ParameterFlags.ReadOnly);
         // Read-only integer entry with no range. All four Lamp-category entries in this table
         // (LampPower, Lamp1Status, Lamp1Hours, Lamp1Starts) pass IsSingleLampParameter, so the
         // lamp filter drops none of them.
         lResult[ProjectorCommand.Lamp1Hours] = new ParameterInfo(
            CommandCategory.Lamp,
            ProjectorCommand.Lamp1Hours,
            typeof(int),
            "Lamp1 hours",
            ParameterFlags.ReadOnly);
         // Read-only counter in the Lamp category. It is also on the hard-coded
         // IsReadOnlyParameter list, which does not consult these flags.
         lResult[ProjectorCommand.Lamp1Starts] = new ParameterInfo(
            CommandCategory.Lamp,
            ProjectorCommand.Lamp1Starts,
            typeof(int),
            "Lamp1 strikes",
            ParameterFlags.ReadOnly);
         // Advanced Colour
         lResult[ProjectorCommand.TCGD1Data] = new ParameterInfo(
            CommandCategory.Advanced,
            ProjectorCommand.TCGD1Data,
            typeof(float[]),
            "TCGD1 Data");
         // Array-typed entry in the Advanced category with no integers and no flags, like
         // TCGD1Data and MCGDData.
         lResult[ProjectorCommand.TCGD2Data] = new ParameterInfo(
            CommandCategory.Advanced,
            ProjectorCommand.TCGD2Data,
            typeof(float[]),
            "TCGD2 Data");
         // Third float-array entry in Advanced, which makes three entries in that category in all.
         lResult[ProjectorCommand.MCGDData] = new ParameterInfo(
            CommandCategory.Advanced,
            ProjectorCommand.MCGDData,
            typeof(float[]),
            "MCGD data");
         // Diagnostics
         lResult[ProjectorCommand.TODSetting] = new ParameterInfo(
            CommandCategory.Diagnostics,
            ProjectorCommand.TODSetting,
            typeof(int[]),
            "TOD Data");
         //Warp
         lResult[ProjectorCommand.GeometryEngine] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.GeometryEngine,
            typeof(GeometryEngine),
            "Warp selection",
            0,
            4);
         // Integer entry with the pair -180 and 180 and no flags.
         lResult[ProjectorCommand.Rotate] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Rotate,
            typeof(int),
            "Rotation angle",
            -180,
            180);
         // The type is written fully qualified, which pins it to DRATEREX.Projector.Warp.WarpSlot
         // whatever the other using directives bring into scope.
         lResult[ProjectorCommand.WarpSlot] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.WarpSlot,
            typeof(DRATEREX.Projector.Warp.WarpSlot),
            "Warp slot",
            0,
            8);
         // Integer entry with the pair -50 and 50, the same as HKeyStone below.
         lResult[ProjectorCommand.VKeyStone] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.VKeyStone,
            typeof(int),
            "V-Keystone",
            -50,
            50);
         // Horizontal counterpart of VKeyStone, with identical integers.
         lResult[ProjectorCommand.HKeyStone] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.HKeyStone,
            typeof(int),
            "H-Keystone",
            -50,
            50);
         // First of eight corner coordinates: lower-left, lower-right, upper-left and upper-right,
         // each with X and Y. All eight share the pair -500 and 500 and pass no flags.
         lResult[ProjectorCommand.Corner4LLX] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Corner4LLX,
            typeof(int),
            "Lower-Left X",
            -500,
            500);
         // Y coordinate of the lower-left corner, with the same range as its X partner.
         lResult[ProjectorCommand.Corner4LLY] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Corner4LLY,
            typeof(int),
            "Lower-Left Y",
            -500,
            500);
         // Lower-right X, again from -500 to 500.
         lResult[ProjectorCommand.Corner4LRX] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Corner4LRX,
            typeof(int),
            "Lower-Right X",
            -500,
            500);
         // Lower-right Y, matching the other corner entries.
         lResult[ProjectorCommand.Corner4LRY] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Corner4LRY,
            typeof(int),
            "Lower-Right Y",
            -500,
            500);
         // Upper-left X. Its display name uses the spelling Up-Left.
         lResult[ProjectorCommand.Corner4ULX] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Corner4ULX,
            typeof(int),
            "Up-Left X",
            -500,
            500);
         // Upper-left Y, with the same range.
         lResult[ProjectorCommand.Corner4ULY] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Corner4ULY,
            typeof(int),
            "Up-Left Y",
            -500,
            500);
         // Upper-right X, with the same range.
         lResult[ProjectorCommand.Corner4URX] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Corner4URX,
            typeof(int),
            "Up-Right X",
            -500,
            500);
         // Last corner coordinate. With it the Warp category holds sixteen entries:
         // GeometryEngine, Rotate, WarpSlot, two keystones, eight corners, WarpOverlay, WarpInput
         // and WarpFreeze.
         lResult[ProjectorCommand.Corner4URY] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.Corner4URY,
            typeof(int),
            "Up-Right Y",
            -500,
            500);
         // Boolean Warp entry with no integers and no flags.
         lResult[ProjectorCommand.WarpOverlay] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.WarpOverlay,
            typeof(bool),
            "Warp-Map Overlay");
         // The integers 0, 1 and 0 select the three-integer overload. Both value methods map this
         // command to the names main and sub, at indices 0 and 1.
         lResult[ProjectorCommand.WarpInput] = new ParameterInfo(
             CommandCategory.Warp,
             ProjectorCommand.WarpInput,
             typeof(WarpInput),
             "Warp-Map Input",
             0,
             1,
             0);
         // Boolean Warp entry, the same shape as WarpOverlay.
         lResult[ProjectorCommand.WarpFreeze] = new ParameterInfo(
            CommandCategory.Warp,
            ProjectorCommand.WarpFreeze,
            typeof(bool),
            "Warp-Map Freeze");
         // Enum-typed EdgeBlend entry with the pair 0 and 2. The display name is the command name
         // written as one word.
         lResult[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(
            CommandCategory.EdgeBlend,
            ProjectorCommand.EdgeBlendBlending,
            typeof(EdgeBlendBlending),
            "EdgeBlendBlending",
            0,
            2);
         // The only entry in the table flagged WriteOnly alone.
         // GetParameters(ParameterFlags.ReadOnly) skips it, while a WriteOnly query returns it
         // together with the many ReadOnly and WriteOnly entries.
         lResult[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(
            CommandCategory.EdgeBlend,
            ProjectorCommand.EdgeBlendReset,
            typeof(int),
            "Resets Edge Blend parameters",
            1,
            7,
            ParameterFlags.WriteOnly);
         // The three integers 10, 25 and 10 select the overload with a third integer and no flags.
         lResult[ProjectorCommand.SCurvePower] = new ParameterInfo(
            CommandCategory.EdgeBlend,
            ProjectorCommand.SCurvePower,
            typeof(int),
            "S-Curve Power",
            10,
            25,
            10);
         // Boolean EdgeBlend entry with no integers and no flags.
         lResult[ProjectorCommand.Segmentation] = new ParameterInfo(
            CommandCategory.EdgeBlend,
            ProjectorCommand.Segmentation,
            typeof(bool),
            "Segmentation");
         // The integers 1, 4 and 1 select the three-integer overload. ArrayWidth below uses the
         // same values.
         lResult[ProjectorCommand.ArrayHeight] = new ParameterInfo(
            CommandCategory.EdgeBlend,
            ProjectorCommand.ArrayHeight,
            typeof(int),
            "Array height",
            1,
            4,
            1);
         // Same integers as ArrayHeight.
         lResult[ProjectorCommand.ArrayWidth] = new ParameterInfo(
            CommandCategory.EdgeBlend,
            ProjectorCommand.ArrayWidth,
            typeof(int),
            "Array width",
            1,
            4,
            1);
         // Integer entry with the pair 0 and 3, one lower at each end than the height and width
         // pair.
         lResult[ProjectorCommand.ArrayHSet] = new ParameterInfo(
            CommandCategory.EdgeBlend,
            ProjectorCommand.ArrayHSet,
            typeof(int),
            "Array H-Position",
            0,
            3);
         // Same pair as ArrayHSet.
         lResult[ProjectorCommand.ArrayVSet] = new ParameterInfo(
            CommandCategory.EdgeBlend,
            ProjectorCommand.ArrayVSet,
            typeof(int),
            "Array V-Position",
            0,
            3);
         // Edge Blend
         lResult[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendTop,
            typeof(int),
            "BLU Top",
            0,
            63);
         // Every EdgeBlendBLU entry, nine in all, uses the pair 0 and 63 and no flags, so
         // GetParameterInfo(CommandCategory.EdgeBlendBLU) returns uniformly shaped entries.
         lResult[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendBLUTopLeft,
            typeof(int),
            "BLU Top-Left",
            0,
            63);
         // Top-right entry of the BLU group, with the same pair as the others.
         lResult[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendBLUTopRight,
            typeof(int),
            "BLU Top-Right",
            0,
            63);
         // Bottom entry of the BLU group.
         lResult[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendBottom,
            typeof(int),
            "BLU Bottom",
            0,
            63);
         // Bottom-left entry of the BLU group.
         lResult[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendBLUBottomLeft,
            typeof(int),
            "BLU Bottom-Left",
            0,
            63);
         // Bottom-right entry of the BLU group.
         lResult[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendBLUBottomRight,
            typeof(int),
            "BLU Bottom-Right",
            0,
            63);
         // The command is named UnBlended while the display name reads BLU Middle. Lookups use the
         // command key only.
         lResult[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendBLUUnBlended,
            typeof(int),
            "BLU Middle",
            0,
            63);
         // Middle-left entry of the BLU group.
         lResult[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendBLUMiddleLeft,
            typeof(int),
            "BLU Middle-Left",
            0,
            63);
         // Last of the nine BLU entries.
         lResult[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(
            CommandCategory.EdgeBlendBLU,
            ProjectorCommand.EdgeBlendBLUMiddleRight,
            typeof(int),
            "BLU Middle-Right",
            0,
            63);
         // Edge Blend region
         lResult[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(
            CommandCategory.EdgeBlendBLUR,
            ProjectorCommand.EdgeBlendBLUX1,
            typeof(int),
            "BLUR TopLeft-X",
            0,
            100);
         // In the EdgeBlendBLUR group, X2, X4, Y2 and Y4 take the pair -100 and 0, while X1, X3,
         // Y1 and Y3 take 0 and 100.
         lResult[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(
            CommandCategory.EdgeBlendBLUR,
            ProjectorCommand.EdgeBlendBLUX2,
            typeof(int),
            "BLUR TopRight-X",
            -100,
            0);
         // Same pair as X1 (0 and 100).
         lResult[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(
            CommandCategory.EdgeBlendBLUR,
            ProjectorCommand.EdgeBlendBLUX3,
            typeof(int),
            "BLUR BottomLeft-X",
            0,
            100);
         // Same pair as X2 (-100 and 0).
         lResult[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(
            CommandCategory.EdgeBlendBLUR,
            ProjectorCommand.EdgeBlendBLUX4,
            typeof(int),
            "BLUR BottomRight-X",
            -100,
            0);
         // Y1 uses 0 and 100, like X1.
         lResult[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(
            CommandCategory.EdgeBlendBLUR,
            ProjectorCommand.EdgeBlendBLUY1,
            typeof(int),
            "BLUR TopLeft-Y",
            0,
            100);
         // Y2 uses -100 and 0, like X2.
         lResult[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(
            CommandCategory.EdgeBlendBLUR,
            ProjectorCommand.EdgeBlendBLUY2,
            typeof(int),
            "BLUR TopRight-Y",
            -100,
            0);
         // Y3 uses 0 and 100.
         lResult[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(
            CommandCategory.EdgeBlendBLUR,
            ProjectorCommand.EdgeBlendBLUY3,
            typeof(int),
            "BLUR BottomLeft-Y",
            0,
            100);
         // Last BLUR entry, with -100 and 0, which makes eight entries in that category.
         lResult[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(
            CommandCategory.EdgeBlendBLUR,
            ProjectorCommand.EdgeBlendBLUY4,
            typeof(int),
            "BLUR BottomRight-Y",
            -100,
            0);
         // Blanking
         lResult[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(
            CommandCategory.Blanking,
            ProjectorCommand.BlankingCoordinates,
            typeof(int),
            "Top blanking",
            0,
            720);
         // The BlankingCoordinates entry written just above is replaced later by the string entry
         // in the SizePosition category. The Blanking category therefore ends up with only Bottom,
         // Left and Right. The vertical entries use the pair 0 and 720, the horizontal ones 0 and
         // 1280.
         lResult[ProjectorCommand.BlankingBottom] = new ParameterInfo(
            CommandCategory.Blanking,
            ProjectorCommand.BlankingBottom,
            typeof(int),
            "Bottom blanking",
            0,
            720);
         // Horizontal entries take the pair 0 and 1280, where the vertical ones take 0 and 720.
         lResult[ProjectorCommand.BlankingLeft] = new ParameterInfo(
            CommandCategory.Blanking,
            ProjectorCommand.BlankingLeft,
            typeof(int),
            "Left blanking",
            0,
            1280);
         // Same pair as BlankingLeft.
         lResult[ProjectorCommand.BlankingRight] = new ParameterInfo(
            CommandCategory.Blanking,
            ProjectorCommand.BlankingRight,
            typeof(int),
            "Right blanking",
            0,
            1280);
         // Service
         lResult[ProjectorCommand.Power] = new ParameterInfo(
            CommandCategory.Service,
            ProjectorCommand.Power,
            typeof(bool),
            "Power status");
         // Boolean Service entry with no integers and no flags, like Power above and Freeze below.
         lResult[ProjectorCommand.ShutterState] = new ParameterInfo(
            CommandCategory.Service,
            ProjectorCommand.ShutterState,
            typeof(bool),
            "Shutter state");
         // Third and last Service entry.
         lResult[ProjectorCommand.Freeze] = new ParameterInfo(
            CommandCategory.Service,
            ProjectorCommand.Freeze,
            typeof(bool),
            "Freeze state");
         //Motors
         lResult[ProjectorCommand.SizePosEnable] = new ParameterInfo(
            CommandCategory.Geometry,
            ProjectorCommand.SizePosEnable,
            typeof(bool),
            "Enable",
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Enum-typed entry with the pair 0 and 1. Both value methods map this command to the
         // names global and modal, at indices 0 and 1.
         lResult[ProjectorCommand.SizePosScope] = new ParameterInfo(
            CommandCategory.Geometry,
            ProjectorCommand.SizePosScope,
            typeof(SizePosScope),
            "Settings",
            0,
            1);
         // A bool type with the integers 0, 1 and 1 plus ReadWriteOnline selects the overload with
         // three integers and flags.
         lResult[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(
            CommandCategory.Geometry,
            ProjectorCommand.SizePosAspectLock,
            typeof(bool),
            "Aspect Lock",
            0,
            1,
            1,
            ParameterFlags.ReadWriteOnline);
         // The integers 50, 5000 and 1000 with ReadWriteOnline. VSize below repeats the same
         // values, so both axes share one range.
         lResult[ProjectorCommand.HSize] = new ParameterInfo(
            CommandCategory.Geometry,
            ProjectorCommand.HSize,
            typeof(int),
            "H Size",
            50,
            5000,
            1000,
            ParameterFlags.ReadWriteOnline);
         // Vertical counterpart of HSize, with identical arguments.
         lResult[ProjectorCommand.VSize] = new ParameterInfo(
            CommandCategory.Geometry,
            ProjectorCommand.VSize,
            typeof(int),
            "V Size",
            50,
            5000,
            1000,
            ParameterFlags.ReadWriteOnline);
         // Extended Blanking Coords
         lResult[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(
            CommandCategory.SizePosition,
            ProjectorCommand.BlankingCoordinates,
            typeof(string),
            "Blanking Coords");
         // Ethernet
         lResult[ProjectorCommand.ControlIP] = new ParameterInfo(
            CommandCategory.Ethernet,
            ProjectorCommand.ControlIP,
            typeof(string),
            "Control IP",
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // All six Ethernet entries, strings for addresses and subnets and bools for DHCP, pass
         // both ReadOnly and WriteOnly and no integers.
         lResult[ProjectorCommand.ControlSubnet] = new ParameterInfo(
            CommandCategory.Ethernet,
            ProjectorCommand.ControlSubnet,
            typeof(string),
            "Control Subnet",
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Boolean Ethernet entry built with the flags-only overload.
         lResult[ProjectorCommand.ControlDHCP] = new ParameterInfo(
            CommandCategory.Ethernet,
            ProjectorCommand.ControlDHCP,
            typeof(bool),
            "Control DHCP",
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Second address entry in the Ethernet category, with the same flags as ControlIP.
         lResult[ProjectorCommand.LanIP] = new ParameterInfo(
            CommandCategory.Ethernet,
            ProjectorCommand.LanIP,
            typeof(string),
            "Lan IP",
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Subnet string for the second interface.
         lResult[ProjectorCommand.LanSubnet] = new ParameterInfo(
            CommandCategory.Ethernet,
            ProjectorCommand.LanSubnet,
            typeof(string),
            "Lan Subnet",
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Last Ethernet entry.
         lResult[ProjectorCommand.LanDHCP] = new ParameterInfo(
            CommandCategory.Ethernet,
            ProjectorCommand.LanDHCP,
            typeof(bool),
            "Lan DHCP",
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // Temperature
         lResult[ProjectorCommand.DmdTemperature] = new ParameterInfo(
            CommandCategory.Temperature,
            ProjectorCommand.DmdTemperature,
            typeof(int),
            "DMD temperature",
            ParameterFlags.ReadOnly);
         // Read-only integer entry. It is also on the IsReadOnlyParameter list, as is
         // DmdTemperature above.
         lResult[ProjectorCommand.InLetTemp] = new ParameterInfo(
            CommandCategory.Temperature,
            ProjectorCommand.InLetTemp,
            typeof(int),
            "Inlet temperature",
            ParameterFlags.ReadOnly);
         //Menu lists
         lResult[ProjectorCommand.SystemConfig] = new ParameterInfo(
            CommandCategory.Menu,
            ProjectorCommand.SystemConfig,
            typeof(SystemConfig),
            "Configuration",
            0,
            1);
         // Enum-typed Menu entry with the pair 0 and 1 and no flags.
         lResult[ProjectorCommand.Latency] = new ParameterInfo(
            CommandCategory.Menu,
            ProjectorCommand.Latency,
            typeof(Latency),
            "Display processing",
            0,
            1);
         // Enum-typed entry built without integers or flags, unlike the other enum-typed Menu
         // entries.
         lResult[ProjectorCommand.Orientation] = new ParameterInfo(
            CommandCategory.Menu,
            ProjectorCommand.Orientation,
            typeof(Orientation),
            "Orientation");
         // Integer entry with the pair 0 and 255 and both access flags.
         lResult[ProjectorCommand.IRAddress] = new ParameterInfo(
            CommandCategory.Menu,
            ProjectorCommand.IRAddress,
            typeof(int),
            "IR Address",
            0,
            255,
            ParameterFlags.ReadOnly | ParameterFlags.WriteOnly);
         // The integers 0, 1 and 0 select the three-integer overload. Both value methods map this
         // command to the names vertical and normal.
         lResult[ProjectorCommand.VerticalMode] = new ParameterInfo(
            CommandCategory.Menu,
            ProjectorCommand.VerticalMode,
            typeof(VerticalMode),
            "Vertical Mode",
            0,
            1,
            0);
         // Versions
         lResult[ProjectorCommand.ModelName] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.ModelName,
            typeof(string),
            "Model name",
            ParameterFlags.ReadOnly);
         // Read-only string entry. Every entry in the Versions section passes ReadOnly and no
         // integers.
         lResult[ProjectorCommand.LensVersion] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.LensVersion,
            typeof(string),
            "Lens version",
            ParameterFlags.ReadOnly);
         // This assignment replaces the string-typed BoardID entry made in the Information
         // section. After the table is built, BoardID has the Versions category and the int type.
         lResult[ProjectorCommand.BoardID] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.BoardID,
            typeof(int),
            "Board ID",
            ParameterFlags.ReadOnly);
         // Read-only entry that is also on the Is3DParameter list. The projector-based queries
         // drop it for a projector without 3D.
         lResult[ProjectorCommand.BoardID3D] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.BoardID3D,
            typeof(int),
            "3D board ID",
            ParameterFlags.ReadOnly);
         // Read-only string entry in the Versions category.
         lResult[ProjectorCommand.SequenceVersion] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.SequenceVersion,
            typeof(string),
            "Formatter seq version",
            ParameterFlags.ReadOnly);
         // Read-only string entry, also on the IsReadOnlyParameter list.
         lResult[ProjectorCommand.SerialNumber] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.SerialNumber,
            typeof(string),
            "Serial number",
            ParameterFlags.ReadOnly);
         // Read-only string entry in the Versions category.
         lResult[ProjectorCommand.SoftwareVersion] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.SoftwareVersion,
            typeof(string),
            "Software version",
            ParameterFlags.ReadOnly);
         // Read-only string entry in the Versions category.
         lResult[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.FactoryROMVersion,
            typeof(string),
            "Factory ROM version",
            ParameterFlags.ReadOnly);
         // Read-only string entry; its 3D counterpart follows.
         lResult[ProjectorCommand.FirmwareVersion] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.FirmwareVersion,
            typeof(string),
            "Firmware version",
            ParameterFlags.ReadOnly);
         // Dropped for a projector without 3D by the projector-based queries, because
         // Is3DParameter lists it.
         lResult[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.FirmwareVersion3D,
            typeof(string),
            "3D firmware version",
            ParameterFlags.ReadOnly);
         // Filed under Versions, not Lamp, so the Lamp-category check in the projector-based
         // queries never applies to it. It passes because its category is not Lamp.
         lResult[ProjectorCommand.Lamp1Serial] = new ParameterInfo(
            CommandCategory.Versions,
            ProjectorCommand.Lamp1Serial,
            typeof(string),
            "Lamp1 serial no",
            ParameterFlags.ReadOnly);
         // The caller, the Parameters getter, stores this dictionary and shares it. Any change a
         // caller makes to it is visible to every later query.
         return lResult;
      }



      /// <summary>
      /// Gets the parameter values.
      /// </summary>
      /// <param name="parameter">The parameter.</param>
      /// <returns></returns>
      public static string[] GetParameterValues(ProjectorCommand parameter) {

         // Each case builds and returns a new array, so a caller may change the returned array
         // without affecting later calls. Commands without a case fall through the switch to the
         // null return.
         switch (parameter) {
            case ProjectorCommand.TestPattern:
               // Fourteen names for TestPattern. GetCommandValues returns the same list in the
               // same order.
               return new string[]{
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
            // The 22 formatter names, with indices 0 to 21.
            case ProjectorCommand.FormatterPattern:
               return new string[]{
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
            //3D
            case ProjectorCommand.Format3D:
               // Five 3D format names. GetCommandValues has no Format3D case and returns null for
               // it.
               return new string[]{
                 "auto",
                  "seq",
                  "fpack",
                  "tab",
                  "sbs"
               };
            // Two names, at indices 0 and 1.
            case ProjectorCommand.Dominance:
               return new string[]{
                 "left",
                  "right"
               };
            // The sync-out and sync-in polarities return equal but separate arrays.
            case ProjectorCommand.SyncOutPolarity3D:
               return new string[]{
                 "pos",
                  "neg"
               };
            // Same content as the SyncOutPolarity3D case, built as a new array.
            case ProjectorCommand.SyncInPolarity3D:
               return new string[]{
                 "pos",
                  "neg"
               };
            //Geo
            case ProjectorCommand.SizePosScope:
               // Two scope names for SizePosScope.
               return new string[]{
                 "global",
                  "modal"
               };
            // FormatterSeqSyncSource has a name list here but no entry in the table, so the
            // category and flag queries never return it.
            case ProjectorCommand.FormatterSeqSyncSource:
               return new string[]{
                 "auto",
                  "manual"
               };
            // Names for VerticalMode, at indices 0 and 1.
            case ProjectorCommand.VerticalMode:
               return new string[]{
                 "vertical",
                  "normal"
               };
            // Names for WarpInput, at indices 0 and 1.
            case ProjectorCommand.WarpInput:
               return new string[]{
                 "main",
                  "sub"
               };
         }
         // Null rather than an empty array signals a command with no name list. Callers must check
         // for null before using the result.
         return null;
      }

      /// <summary>
      /// Gets the parameter information by category
      /// </summary>
      /// <param name="category">The category.</param>
      /// <returns></returns>
      public static List<ProjectorCommand> GetParameters(CommandCategory category) {
         // Returns dictionary keys, not ParameterInfo objects. Entries filed under a key different
         // from their own command are reported by the key. There is no 3D or lamp filtering, and
         // the order follows dictionary enumeration without sorting.
         List<ProjectorCommand> rlistResult = new List<ProjectorCommand>();
         foreach (KeyValuePair<ProjectorCommand, ParameterInfo> lKv in Parameters) {
            if (lKv.Value.Category == category) {
               rlistResult.Add(lKv.Key);
            }
         }
         return rlistResult;
      }

      /// <summary>
      /// Gets parameters with the requested set of flags
      /// </summary>
      /// <param name="flags"></param>
      /// <returns></returns>
      public static List<ProjectorCommand> GetParameters(ParameterFlags flags) {
         // A new list on each call. An empty list means that no entry carries all the requested
         // bits.
         List<ProjectorCommand> rlistResult = new List<ProjectorCommand>();
         foreach (KeyValuePair<ProjectorCommand, ParameterInfo> lKv in Parameters) {
            // An entry is kept only if it has every requested bit. Asking for ReadOnly keeps
            // entries flagged ReadOnly alone and ReadOnly with WriteOnly. Asking for both drops
            // Lamp1Hours, which has ReadOnly only. Passing no bits keeps every entry, because any
            // value ANDed with zero equals zero.
            if ((lKv.Value.Flags & flags) == flags) {
               rlistResult.Add(lKv.Key);
            }
         }
         // The caller receives its own list and can change it without touching the shared table.
         return rlistResult;
      }


      /// <summary>
      /// Gets the parameter info for the projector1
      /// </summary>
      /// <param name="projector">The projector1.</param>
      /// <returns></returns>
      public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags) {
         // Applies three filters in turn to each entry: the same all-bits flag test as the
         // flags-only overload, the 3D exclusion for a projector without 3D, and the single-lamp
         // check within the Lamp category. The projector is read only through Is3DProjector, and a
         // null projector fails there once any entry passes the flag test.
         List<ProjectorCommand> rlistResult = new List<ProjectorCommand>();
         foreach (KeyValuePair<ProjectorCommand, ParameterInfo> lKv in Parameters) {
            ProjectorCommand lParameter = lKv.Key;
            if ((lKv.Value.Flags & flags) == flags) {
               // The 3D test uses the dictionary key. The Input3D entry is therefore dropped for a
               // projector without 3D even though the info stored under it reports Input as its
               // command.
               if (!projector.Is3DProjector && Is3DParameter(lParameter))
               { continue; }
               // Within the Lamp category only the single-lamp set is kept. Parameters in
               // other categories are kept.
               if (lKv.Value.Category == CommandCategory.Lamp) {
                  // Lamp-category entries that are not on the single-lamp list are skipped without
                  // any other check.
                  if (IsSingleLampParameter(lParameter))
                     rlistResult.Add(lKv.Key);
               }
               else {
                  // Entries outside the Lamp category that passed the flag and 3D tests are added
                  // unconditionally.
                  rlistResult.Add(lKv.Key);
               }
            }
         }
         // The result holds keys. GetParameterInfo with the same arguments returns the matching
         // ParameterInfo objects in the same order.
         return rlistResult;
      }

      /// <summary>
      /// Gets the parameter info for the projector
      /// </summary>
      /// <param name="projector">The projector.</param>
      /// <returns></returns>
      public static List<ParameterInfo> GetParameterInfo(DRATEREX.Projector.Projector projector, ParameterFlags flags) {
         // Same filtering as GetParameters(Projector, ParameterFlags), but it collects the
         // ParameterInfo values. For Input2D and Input3D, the commands read from the returned
         // objects differ from the keys that the key-returning overload gives.
         List<ParameterInfo> rlistResult = new List<ParameterInfo>();
         foreach (KeyValuePair<ProjectorCommand, ParameterInfo> lKv in Parameters) {
            ProjectorCommand lParameter = lKv.Key;
            if ((lKv.Value.Flags & flags) == flags) {
               // As in the key-returning overload, the 3D test uses the key, so the ParameterInfo
               // stored under Input3D is omitted for a projector without 3D.
               if (!projector.Is3DProjector && Is3DParameter(lParameter))
               { continue; }
               // Within the Lamp category, the single-lamp list decides, checked against the key.
               if (lKv.Value.Category == CommandCategory.Lamp) {
                  if (IsSingleLampParameter(lParameter))
                     rlistResult.Add(lKv.Value);
               }
               else {
                  rlistResult.Add(lKv.Value);
               }
            }
         }
         // A new list per call. The ParameterInfo objects in it are the ones held in the shared
         // table.
         return rlistResult;
      }

      /// <summary>
      /// Gets the parameter information.
      /// </summary>
      /// <param name="category">The category.</param>
      /// <returns></returns>
      public static ParameterInfo[] GetParameterInfo(CommandCategory category) {
         // Unlike GetParameters(CommandCategory), this returns the ParameterInfo objects and hands
         // them back as an array.
         List<ParameterInfo> rlistResult = new List<ParameterInfo>();
         foreach (KeyValuePair<ProjectorCommand, ParameterInfo> lKv in Parameters) {
            if (lKv.Value.Category == category) {
               rlistResult.Add(lKv.Value);
            }
         }
         // ToArray copies the collected references into a new array. An unknown or empty category
         // gives an empty array, not null.
         return rlistResult.ToArray();
      }

      /// <summary>
      /// Gets the command values.
      /// </summary>
      /// <param name="command">The command.</param>
      /// <returns></returns>
      public static string[] GetCommandValues(ProjectorCommand command) {
         // Mirrors GetParameterValues with two differences: it has no Format3D case, so Format3D
         // returns null here, and it adds SynchPolarity3D to the polarity case. Each matched case
         // returns a new array.
         switch (command) {
            case ProjectorCommand.TestPattern:
               return new string[]{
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
               return new string[]{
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
            case ProjectorCommand.Dominance:
               return new string[]{
                 "left",
                  "right"
               };
            // The three polarity commands fall through to one return, which gives each call its
            // own pos/neg array.
            case ProjectorCommand.SynchPolarity3D:
            case ProjectorCommand.SyncOutPolarity3D:
            case ProjectorCommand.SyncInPolarity3D:
               return new string[]{
                 "pos",
                  "neg"
               };
            case ProjectorCommand.SizePosScope:
               return new string[]{
                 "global",
                  "modal"
               };
            case ProjectorCommand.FormatterSeqSyncSource:
               return new string[]{
                 "auto",
                  "manual"
               };
            case ProjectorCommand.VerticalMode:
               return new string[]{
                 "vertical",
                  "normal"
               };
            case ProjectorCommand.WarpInput:
               return new string[]{
                 "main",
                  "sub"
               };
         }
         // Null again marks a command with no textual values.
         return null;
      }

      /// <summary>
      /// This is a 3D parameter and we do not want it on a non 3D projector
      /// </summary>
      /// <param name="parameter"></param>
      /// <returns></returns>
      public static bool Is3DParameter(ProjectorCommand parameter) {
         // Parameters listed here are hidden from a non-3D projector by the projector-based
         // queries.
         switch (parameter) {
            // Any command listed here is treated as 3D. Adding a command to this list hides it
            // from both projector-based queries on a projector without 3D, and removing one makes
            // it visible there.
            case ProjectorCommand.Input3D:
            case ProjectorCommand.Enable3D:
            case ProjectorCommand.Format3D:
            case ProjectorCommand.FrameMultiplier3D:
            case ProjectorCommand.DarkTime:
            case ProjectorCommand.SynchOffset3D:
            case ProjectorCommand.SynchPolarity3D:
            case ProjectorCommand.SyncOutEnabled3D:
            case ProjectorCommand.SyncOutPolarity3D:
            case ProjectorCommand.SyncInEnabled3D:
            case ProjectorCommand.SyncInPolarity3D:
            case ProjectorCommand.Dominance:
            case ProjectorCommand.BoardID3D:
            case ProjectorCommand.FirmwareVersion3D:
               // Membership is fixed by these case labels alone. The table's category is not
               // consulted, so Input3D counts as 3D although it is filed under Input.
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// Query if this is a single lamp parameter
      /// </summary>
      /// <param name="parameter"></param>
      /// <returns></returns>
      public static bool IsSingleLampParameter(ProjectorCommand parameter) {
         // Within the Lamp category, only these are returned by the projector-based queries.
         switch (parameter) {
            // These five commands make up the single-lamp set. Any Lamp-category entry added to
            // the table but not listed here is filtered out of the projector-based queries.
            case ProjectorCommand.LampPower:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp1Status:
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// Query if this is a Dual Laser light engine parameter
      /// </summary>
      /// <param name="parameter"></param>
      /// <returns></returns>
      public static bool IsDualLampParameter(ProjectorCommand parameter) {
         // Membership test over the power, hours, starts, serial and status commands for light
         // sources 1 and 2. The table is not consulted, and nothing in this class calls it.
         switch (parameter) {
            case ProjectorCommand.LampPower:
            case ProjectorCommand.LampPower2:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.Lamp2Status:
               return true;
            default:
               return false;
         }
      }

      /// <summary>
      /// Query if this is a Quad Laser light engine parameter
      /// </summary>
      /// <param name="parameter"></param>
      /// <returns></returns>
      public static bool IsQuadLampParameter(ProjectorCommand parameter) {
         // Membership test over the hours, starts, serial and status commands for light sources 1
         // to 4, plus LampPower and LampPower3. Like the other list tests, it reads only these
         // case labels.
         switch (parameter) {
            case ProjectorCommand.LampPower:
            case ProjectorCommand.LampPower3:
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
            default:
               return false;
         }
      }

      /// <summary>
      /// Read-only status comes from this hard-coded list, not from the ReadOnly flag in the table.
      /// An entry flagged ReadOnly but missing here, such as VideoSoftwareVersion, returns false.
      /// Commands with no table entry, such as Lamp2Hours, can still return true.
      /// </summary>
      public static bool IsReadOnlyParameter(ProjectorCommand parameter) {
         switch (parameter) {
            case ProjectorCommand.Lamp2Status:
            case ProjectorCommand.Lamp1Hours:
            case ProjectorCommand.Lamp2Hours:
            case ProjectorCommand.Lamp1Starts:
            case ProjectorCommand.Lamp2Starts:
            case ProjectorCommand.Lamp3Hours:
            case ProjectorCommand.Lamp3Starts:
            case ProjectorCommand.Lamp4Hours:
            case ProjectorCommand.Lamp4Starts:
            case ProjectorCommand.ModelName:
            case ProjectorCommand.SerialNumber:
            case ProjectorCommand.SoftwareVersion:
            case ProjectorCommand.BoardID:
            case ProjectorCommand.Lamp3Status:
            case ProjectorCommand.Lamp4Status:
            case ProjectorCommand.BoardID3D:
            case ProjectorCommand.SequenceVersion:
            case ProjectorCommand.FirmwareVersion:
            case ProjectorCommand.FirmwareVersion3D:
            case ProjectorCommand.LensVersion:
            case ProjectorCommand.FactoryROMVersion:
            case ProjectorCommand.Lamp1Serial:
            case ProjectorCommand.Lamp2Serial:
            case ProjectorCommand.Lamp3Serial:
            case ProjectorCommand.Lamp4Serial:
            case ProjectorCommand.Discovery:
            case ProjectorCommand.Lamp1Status:
            case ProjectorCommand.DmdTemperature:
            case ProjectorCommand.InLetTemp:
               return true;
         }
         // Any command without a case label, including all the ReadOnly and WriteOnly entries,
         // returns false.
         return false;
      }

      /// <summary>
      /// Gets the parameter table
      /// </summary>
      public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
         // Every query method reaches the table through this getter, so the first query of any
         // kind triggers the build.
         get {
            // The table is built on the first read when the field is still null. Every later read
            // returns the same cached instance without rebuilding.
            if (_parameters == null)
               _parameters = CreateParameterTable();
            // The shared dictionary itself is returned, not a copy. Anything added, removed or
            // replaced through it changes what every query method sees afterwards.
            return _parameters;
         }
      }
   }
}
