/*
 * Builds one shared dictionary on first use and answers lookups against it; the dictionary maps
 * each ProjectorCommand to a ParameterInfo with its category, command, value type, label, optional
 * range and default, and access flags. The Parameters property creates the table through
 * CreateParameterTable the first time it is read and returns that same instance afterwards, so
 * every query method works on one shared table. GetParameters and GetParameterInfo filter the
 * table by category, by a flag mask, or by a Projector's Is3DProjector and LampCount. The
 * projector filters rely on Is3DParameter and the three lamp-count predicates. GetParameterValues
 * and GetCommandValues return fixed keyword lists for the few choice settings that have them, and
 * IsReadOnlyParameter answers from its own list without consulting the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
    /// <summary>
    /// A class that contains information describing projector commands.
    /// </summary>
    public sealed class ProjectorParameters
    {
        // A shared table of parameter information objects.
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Creates a shared table of parameter information objects.
        /// </summary>
        private static Dictionary<ProjectorCommand,
            ParameterInfo> CreateParameterTable()
        {
            // Entries are stored through the indexer rather than Add, so assigning the same key
            // twice would silently keep the later entry instead of throwing; each key below is
            // assigned once. Enum and int entries pass a minimum and maximum after the label, and
            // a third number after those, as for PipVPosition, supplies the default.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = 
                new Dictionary<ProjectorCommand, ParameterInfo>();

            // Add entries for each available scripting command and related 
            // parameter information, grouped by category.

            // Category: Invalid
            parameters[ProjectorCommand.Invalid] = 
                new ParameterInfo(ProjectorCommand.Invalid);

            // Category: None
            parameters[ProjectorCommand.DiscoveryStatus] =
                new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus,
                typeof(String), "Discovery", ParameterFlags.Read);
            // ColorTemp shares the None category with DiscoveryStatus, so
            // GetParameters(CommandCategory.None) returns both. Its range 0–3 allows four values,
            // and GetParameterValues returns null for it.
            parameters[ProjectorCommand.ColorTemp] =
                new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp,
                typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);

            // Category: Input
            parameters[ProjectorCommand.Input] =
                new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,
                typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The key is Input2D, but the ParameterInfo records ProjectorCommand.Input as its
            // command, so this entry describes the same command with the Input2D type and range
            // 0–8 (nine values) instead of 0–11. Is3DParameter lists neither Input nor Input2D;
            // the projector filter drops Input itself, so only Input2D survives without 3D.
            parameters[ProjectorCommand.Input2D] =
                new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,
                typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Input3D matches the Input entry in type, range and flags and differs only in its
            // key. Is3DParameter lists that key, so this entry appears in projector-filtered
            // results only when Is3DProjector is true. On a 3D projector the filtered info list
            // therefore holds three objects whose command is Input.
            parameters[ProjectorCommand.Input3D] =
                new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input,
                typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Range 0–13 allows fourteen values, which equals the length of the TestPattern
            // keyword list returned by GetParameterValues, so position 5 in that list is "smpte".
            parameters[ProjectorCommand.TestPattern] =
                new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern,
                typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: InputConfig
            parameters[ProjectorCommand.ComponentColorSpace] =
                new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace,
                typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Three values, 0–2. Like most enum-typed entries here it has no keyword list, so
            // GetParameterValues returns null for it.
            parameters[ProjectorCommand.ComponentSyncType] =
                new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType,
                typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Boolean entries use the overload without a range; CCSEnabled and Conditioning are
            // the only booleans that pass 0–1 explicitly.
            parameters[ProjectorCommand.DviBoostEq] =
                new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq,
                typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Two ports, 0–1, stored as a GlobalSetting like the rest of the InputConfig group.
            parameters[ProjectorCommand.DviPort] =
                new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort,
                typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The two HDMI/DVI entries share the 0–2 range and the GlobalSetting flag. A query
            // that demands GlobalSetting returns them, and one that demands ModalSetting does not.
            parameters[ProjectorCommand.DigitalColorSpace] =
                new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace,
                typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The label differs from DigitalColorSpace only in its last word, so the label alone
            // does not identify the entry.
            parameters[ProjectorCommand.DigitalRange] =
                new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange,
                typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Is3DParameter does not list Stream3GSDI, so it is kept for projectors without 3D
            // support whatever its name suggests.
            parameters[ProjectorCommand.Stream3GSDI] =
                new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI,
                typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: Image
            parameters[ProjectorCommand.Brightness] =
                new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness,
                typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite);
            // Brightness, Contrast, Saturation and Hue all span −50 to 50, which is 101 steps with
            // 0 in the middle. They use ParameterFlags.ReadWrite rather than the explicit Read |
            // Write | GlobalSetting combination, so a query demanding GlobalSetting matches them
            // only if ReadWrite itself holds that bit.
            parameters[ProjectorCommand.Contrast] =
                new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast,
                typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite);
            // Same −50 to 50 span and ReadWrite flags as Brightness and Contrast.
            parameters[ProjectorCommand.Saturation] =
                new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation,
                typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
            // Hue uses the same centred span, so 0 is its midpoint rather than its minimum.
            parameters[ProjectorCommand.Hue] =
                new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue,
                typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
            // Two values, 0–1, typed by the BlackLevelOffset enum instead of bool.
            parameters[ProjectorCommand.BlackLevelOffset] =
                new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset,
                typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);
            // Gamma is the only Image entry marked GlobalSetting, and its range 0–6 allows seven
            // values.
            parameters[ProjectorCommand.Gamma] =
                new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma,
                typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

             // Category: Color
            parameters[ProjectorCommand.Gamut] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut,
                typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Gamut above allows ten values, 0–9. The three DMD status entries are writable
            // booleans, unlike the lamp status and temperature entries, which carry only Read.
            parameters[ProjectorCommand.RedDmd] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd,
                typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Each colour's gain and lift span −50 to 50 with ReadWrite, matching the Image
            // controls.
            parameters[ProjectorCommand.RedGain] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain,
                typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite);
            // Lift uses the same span as gain, so both share one range for every colour.
            parameters[ProjectorCommand.RedLift] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift,
                typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite);
            // Blue DMD status follows the red one: a boolean with Read, Write and GlobalSetting
            // and no range.
            parameters[ProjectorCommand.BlueDmd] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd,
                typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Blue gain repeats the −50 to 50 ReadWrite pattern.
            parameters[ProjectorCommand.BlueGain] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain,
                typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite);
            // Blue lift repeats the −50 to 50 ReadWrite pattern.
            parameters[ProjectorCommand.BlueLift] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift,
                typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite);
            // Green DMD status completes the three per-colour DMD booleans.
            parameters[ProjectorCommand.GreenDmd] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd,
                typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Green gain repeats the −50 to 50 ReadWrite pattern.
            parameters[ProjectorCommand.GreenGain] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain,
                typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite);
            // Green lift is the last Color entry, giving each of the three colours one DMD flag,
            // one gain and one lift.
            parameters[ProjectorCommand.GreenLift] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift,
                typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite);

            // Category: SizePosition
            parameters[ProjectorCommand.VPosition] =
                new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition,
                typeof(int), "V-Position", -50, 50,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            // VPosition and HPosition carry ModalSetting instead of GlobalSetting, as do
            // SizePosAspectLock, HSize and VSize further down.
            // GetParameters(ParameterFlags.ModalSetting) therefore collects exactly those five
            // SizePosition entries from this table.
            parameters[ProjectorCommand.HPosition] =
                new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition,
                typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // Category: Geometry
            parameters[ProjectorCommand.AspectRatio] =
                new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio,
                typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
            // Overscan allows four values, 0–3, and the AspectRatio entry above allows five, 0–4.
            // Both use ReadWrite.
            parameters[ProjectorCommand.Overscan] =
                new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan,
                typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
            // Pin barrel uses a narrower −20 to 20 span (41 steps), and unlike the other Geometry
            // entries it is a GlobalSetting.
            parameters[ProjectorCommand.PinBarrel] =
                new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel,
                typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: VideoFilters
            parameters[ProjectorCommand.Detail] =
                new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail,
                typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
            // Detail above runs 0–100, while Sharpness is centred on 0 with −50 to 50, so code
            // that checks one range cannot reuse it for the other.
            parameters[ProjectorCommand.Sharpness] =
                new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness,
                typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
            // Luma and chroma filter levels each allow three values, 0–2.
            parameters[ProjectorCommand.LumaSharpness] =
                new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness,
                typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
            // Chroma filter level mirrors the luma one in range and flags.
            parameters[ProjectorCommand.ChromaSharpness] =
                new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness,
                typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
            // MPEG filter level allows four values, 0–3.
            parameters[ProjectorCommand.MosquitoNR] =
                new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR,
                typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
            // Although typed bool, CCSEnabled passes an explicit 0–1 range, so its ParameterInfo
            // carries bounds where most booleans in this table have none.
            parameters[ProjectorCommand.CCSEnabled] =
                new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled,
                typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
            // TRNR filter level allows four values, 0–3, like MosquitoNR.
            parameters[ProjectorCommand.RecursiveNR] =
                new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR,
                typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

            // Category: Settings3D
            parameters[ProjectorCommand.Enable3D] =
                new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D,
                typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
            // Every Settings3D entry is listed by Is3DParameter, so the whole category is dropped
            // from projector-filtered results when Is3DProjector is false, while
            // GetParameters(CommandCategory.Settings3D) still returns it. Format3D's range 0–4
            // gives five values, the length of its keyword list, from "auto" at 0 to "sbs" at 4.
            parameters[ProjectorCommand.Format3D] =
                new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D,
                typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite);
            // The multiplier range starts at 1, not 0, so 0 lies outside it; three values, 1–3.
            parameters[ProjectorCommand.FrameMultiplier3D] =
                new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D,
                typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite);
            // Dark time allows four values, 0–3, and unlike Format3D and FrameMultiplier3D it is a
            // GlobalSetting.
            parameters[ProjectorCommand.DarkTime3D] =
                new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D,
                typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Range 0–1 matches the two Dominance3D keywords, "left" at 0 and "right" at 1.
            parameters[ProjectorCommand.Dominance3D] =
                new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D,
                typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
            // The sync offset spans −15 to 15, which is 31 steps centred on 0.
            parameters[ProjectorCommand.SynchOffset3D] =
                new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D,
                typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Range 0–1 matches the two SynchPolarity3D keywords, "pos" and "neg".
            parameters[ProjectorCommand.SynchPolarity3D] =
                new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D,
                typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: PIP
            parameters[ProjectorCommand.PipInput] =
                new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput,
                typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // PipInput above allows eight values, 0–7, and PipMode allows four, 0–3. All PIP
            // entries are GlobalSetting.
            parameters[ProjectorCommand.PipMode] =
                new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode,
                typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // PIP position allows five values, 0–4, and has no keyword list.
            parameters[ProjectorCommand.PipPosition] =
                new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition,
                typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // PIP size allows three values, 0–2.
            parameters[ProjectorCommand.PipSize] =
                new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize,
                typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The PIP position coordinates use the four-number overload: range 0–100 with a
            // default of 50, the midpoint.
            parameters[ProjectorCommand.PipVPosition] =
                new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition,
                typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Same 0–100 range and 50 default as the vertical coordinate.
            parameters[ProjectorCommand.PipHPosition] =
                 new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition,
                typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: VGASetup
            parameters[ProjectorCommand.VGASamples] =
                new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples,
                typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
            // VGASamples above spans 0–1444, while VGAPhase is centred on 0 with −15 to 15, which
            // is 31 steps.
            parameters[ProjectorCommand.VGAPhase] =
                new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase,
                typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

            // Category: Lamps
            parameters[ProjectorCommand.Lamp1Status] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status,
                typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read);
            // The four lamp status entries share the Lamps category, the 0–19 LampStage range and
            // Read only. Each lamp predicate lists the statuses of its lamps.
            parameters[ProjectorCommand.Lamp2Status] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status,
                typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read);
            // Lamp 3 status is dropped for a two-lamp projector because IsDualLampParameter does
            // not list it.
            parameters[ProjectorCommand.Lamp3Status] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status,
                typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read);
            // Lamp 4 status follows the same rules as the other three status entries.
            parameters[ProjectorCommand.Lamp4Status] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status,
                typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read);
            // Range 0–1 matches the CompensationMode keywords, "auto" at 0 and "manual" at 1.
            parameters[ProjectorCommand.CompensationMode] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode,
                typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite);
            // This entry has the same "Compensation" label as CompensationMode, so the label
            // cannot tell the two apart. Its range is 0–200 with a default of 100, the midpoint.
            parameters[ProjectorCommand.Compensation] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation,
                typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);
            // Conditioning is a bool given an explicit 0–1 range and a default of 1.
            parameters[ProjectorCommand.Conditioning] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning,
                typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);
            // The hours and strikes counters use the overload without a range, so no bounds are
            // recorded. All eight are Read only and also appear in IsReadOnlyParameter's list.
            parameters[ProjectorCommand.Lamp1Hours] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours,
                typeof(int), "Lamp1 hours", ParameterFlags.Read);
            // IsSingleLampParameter names Lamp1Starts explicitly besides its enum range, so a
            // single-lamp projector always gets it.
            parameters[ProjectorCommand.Lamp1Starts] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts,
                typeof(int), "Lamp1 strikes", ParameterFlags.Read);
            // Lamp2 hours is named in IsDualLampParameter, so a two-lamp projector receives it.
            parameters[ProjectorCommand.Lamp2Hours] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours,
                typeof(int), "Lamp2 hours", ParameterFlags.Read);
            // Lamp2 strikes is named in IsDualLampParameter alongside Lamp2 hours.
            parameters[ProjectorCommand.Lamp2Starts] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts,
                typeof(int), "Lamp2 strikes", ParameterFlags.Read);
            // IsDualLampParameter names only the Lamp1 and Lamp2 counters, so Lamp3 and Lamp4
            // hours and strikes are dropped for a two-lamp projector.
            parameters[ProjectorCommand.Lamp3Hours] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours,
                typeof(int), "Lamp3 hours", ParameterFlags.Read);
            // Lamp3 strikes follows Lamp3 hours in every filter.
            parameters[ProjectorCommand.Lamp3Starts] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts,
                typeof(int), "Lamp3 strikes", ParameterFlags.Read);
            // Lamp4 hours reaches a four-lamp projector only if its enum member lies in the
            // Lamp4Mode..Lamp4Starts span tested by IsQuadLampParameter.
            parameters[ProjectorCommand.Lamp4Hours] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours,
                typeof(int), "Lamp4 hours", ParameterFlags.Read);
            // Lamp4Starts is the upper bound of that quad range, so it always qualifies on a
            // four-lamp projector.
            parameters[ProjectorCommand.Lamp4Starts] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts,
                typeof(int), "Lamp4 strikes", ParameterFlags.Read);
            // Lamp2Mode and Lamp4Mode are separate keys that both record ProjectorCommand.LampMode
            // as their command. They differ in value type and range: 0–3 (four values) for this
            // one and 0–17 (eighteen) for the four-lamp one. The lamp predicates test the key, so
            // a two-lamp projector gets this entry through IsDualLampParameter.
            parameters[ProjectorCommand.Lamp2Mode] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode,
                typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lamp4Mode is the lower bound of the first range in IsQuadLampParameter, so a
            // four-lamp projector always receives this eighteen-value variant.
            parameters[ProjectorCommand.Lamp4Mode] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode,
                typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lamp power is the only Lamps entry whose floor is above 0: 60–100, defaulting to the
            // maximum of 100. It is the lower bound of IsSingleLampParameter's range and is named
            // in IsDualLampParameter, so single-lamp and two-lamp projectors both get it.
            parameters[ProjectorCommand.LampPower] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower,
                typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: ColorMax
            parameters[ProjectorCommand.TCGD1Data] =
                new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data,
                typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The ColorMax entries hold float arrays and use the overload without a range, so no
            // numeric bounds are recorded for them.
            parameters[ProjectorCommand.TCGD2Data] =
                new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data,
                typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // MCGD data is the third float-array entry and carries the same flags as the two TCGD
            // entries.
            parameters[ProjectorCommand.MCGDData] =
                new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData,
                typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: Warp
            parameters[ProjectorCommand.GeometryEngine] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine,
                typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Rotation spans −180 to 180 inclusive, 361 whole-degree steps with both ends allowed.
            parameters[ProjectorCommand.Rotation] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation,
                typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Warp slot allows nine values, 0–8.
            parameters[ProjectorCommand.WarpSlot] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot,
                typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Both keystone entries span −50 to 50 and are GlobalSetting, unlike the ReadWrite
            // image controls with the same span.
            parameters[ProjectorCommand.VKeyStone] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone,
                typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // H-Keystone mirrors V-Keystone in range and flags.
            parameters[ProjectorCommand.HKeyStone] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone,
                typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Each corner coordinate spans −500 to 500, and the eight entries give X and Y for the
            // lower-left, lower-right, upper-left and upper-right corners.
            parameters[ProjectorCommand.Corner4LLX] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX,
                typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lower-left Y pairs with the X entry above.
            parameters[ProjectorCommand.Corner4LLY] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY,
                typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lower-right X uses the same −500 to 500 span.
            parameters[ProjectorCommand.Corner4LRX] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX,
                typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lower-right Y uses the same −500 to 500 span.
            parameters[ProjectorCommand.Corner4LRY] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY,
                typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Upper-left X uses the same −500 to 500 span.
            parameters[ProjectorCommand.Corner4ULX] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX,
                typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Upper-left Y uses the same −500 to 500 span.
            parameters[ProjectorCommand.Corner4ULY] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY,
                typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Upper-right X uses the same −500 to 500 span.
            parameters[ProjectorCommand.Corner4URX] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX,
                typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Upper-right Y is the last of the eight corner coordinates.
            parameters[ProjectorCommand.Corner4URY] =
                new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY,
                typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: WarpSlot
            parameters[ProjectorCommand.WarpOverlay] =
                new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay,
                typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // WarpInput passes 0 as both minimum and default, and 0 is the position of "main" in
            // its keyword list.
            parameters[ProjectorCommand.WarpInput] =
                new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput,
                typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Freeze is a boolean without a range, like the overlay entry above.
            parameters[ProjectorCommand.WarpFreeze] =
                new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze,
                typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: EdgeBlend
            parameters[ProjectorCommand.EdgeBlendBlending] =
                new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending,
                typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Write is the only flag, so any query that includes Read excludes this entry. Its
            // range 1–7 leaves out 0.
            parameters[ProjectorCommand.EdgeBlendReset] =
                new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset,
                typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);

            // Category: EdgeBlendBLU
            parameters[ProjectorCommand.EdgeBlendBLUTop] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop,
                typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Each BLU entry spans 0–63, which is sixty-four levels, and all nine share identical
            // flags.
            parameters[ProjectorCommand.EdgeBlendBLUTopLeft] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft,
                typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Top-right uses the same 0–63 span.
            parameters[ProjectorCommand.EdgeBlendBLUTopRight] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight,
                typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom uses the same 0–63 span.
            parameters[ProjectorCommand.EdgeBlendBLUBottom] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom,
                typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-left uses the same 0–63 span.
            parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft,
                typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-right uses the same 0–63 span.
            parameters[ProjectorCommand.EdgeBlendBLUBottomRight] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight,
                typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The key EdgeBlendBLUUnBlended carries the label "BLU Middle", so the label and key
            // name differ for this entry.
            parameters[ProjectorCommand.EdgeBlendBLUUnBlended] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended,
                typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Middle-left uses the same 0–63 span.
            parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft,
                typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Middle-right is the last BLU level entry.
            parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] =
                new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight,
                typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //Category: EdgeBlendBLUR
            parameters[ProjectorCommand.EdgeBlendBLUX1] =
                new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1,
                typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The right-side X points run −100 to 0, while the left-side ones run 0 to 100, so a
            // right-side value is never positive and a left-side one never negative.
            parameters[ProjectorCommand.EdgeBlendBLUX2] =
                new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2,
                typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-left X follows the left-side 0 to 100 pattern.
            parameters[ProjectorCommand.EdgeBlendBLUX3] =
                new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3,
                typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-right X follows the right-side −100 to 0 pattern.
            parameters[ProjectorCommand.EdgeBlendBLUX4] =
                new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4,
                typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The Y entries repeat the X pattern: indices 1 and 3 run 0 to 100, and indices 2 and
            // 4 run −100 to 0.
            parameters[ProjectorCommand.EdgeBlendBLUY1] =
                new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1,
                typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Top-right Y takes non-positive values, matching top-right X.
            parameters[ProjectorCommand.EdgeBlendBLUY2] =
                new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2,
                typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-left Y takes non-negative values.
            parameters[ProjectorCommand.EdgeBlendBLUY3] =
                new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3,
                typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom-right Y takes non-positive values.
            parameters[ProjectorCommand.EdgeBlendBLUY4] =
                new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4,
                typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: EdgeBlendWidth
            parameters[ProjectorCommand.EdgeBlendTop] =
                new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop,
                typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Top and bottom blanking widths span 0–720, while left and right span 0–1280.
            parameters[ProjectorCommand.EdgeBlendBottom] =
                new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom,
                typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Left blanking width spans 0–1280.
            parameters[ProjectorCommand.EdgeBlendLeft] =
                new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft,
                typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Right blanking width mirrors the left one.
            parameters[ProjectorCommand.EdgeBlendRight] =
                new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight,
                typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: Status
            parameters[ProjectorCommand.Power] =
                new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power,
                typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Shutter is a writable boolean with Read, Write and GlobalSetting.
            parameters[ProjectorCommand.Shutter] =
                new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter,
                typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Freeze state has the same flags as power and shutter.
            parameters[ProjectorCommand.Freeze] =
                new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze,
                typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: EdgeBlend
            parameters[ProjectorCommand.SCurvePower] =
                new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower,
                typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Segmentation is added to the EdgeBlend category here, away from the other EdgeBlend
            // entries. GetParameters(CommandCategory) still finds it because it compares only the
            // Category field.
            parameters[ProjectorCommand.Segmentation] =
                new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation,
                typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Array height spans 1–4 with a default of 1, so 0 is outside the range.
            parameters[ProjectorCommand.ArrayHeight] =
                new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight,
                typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Array width matches array height in range and default.
            parameters[ProjectorCommand.ArrayWidth] =
                new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth,
                typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The table records no link between ArrayHSet and ArrayWidth, so a position of 3
            // passes this 0–3 range even when the width is 1.
            parameters[ProjectorCommand.ArrayHSet] =
                new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet,
                typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Array V-position allows 0–3 and is likewise independent of ArrayHeight.
            parameters[ProjectorCommand.ArrayVSet] =
                new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet,
                typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: SizePosition
            parameters[ProjectorCommand.SizePosEnable] =
                new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable,
                typeof(bool), "Enable", ParameterFlags.ReadWrite);
            // SizePosScope is itself a GlobalSetting; its range 0–1 matches the keywords "global"
            // at 0 and "modal" at 1.
            parameters[ProjectorCommand.SizePosScope] =
                new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope,
                typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The aspect lock is a bool given an explicit 0–1 range and a default of 1, and it
            // carries ModalSetting.
            parameters[ProjectorCommand.SizePosAspectLock] =
                new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock,
                typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write| ParameterFlags.ModalSetting);
            // H size spans 50–5000 with a default of 1000 and carries ModalSetting.
            parameters[ProjectorCommand.HSize] =
                new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize,
                typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            // V size matches H size in range, default and flags.
            parameters[ProjectorCommand.VSize] =
                new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize,
                typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // Category: Blanking
            parameters[ProjectorCommand.BlankingEnable] =
                new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable,
                typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Top and bottom blanking span 0–100, while left and right span 0–255.
            parameters[ProjectorCommand.BlankingTop] =
                new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop,
                typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Bottom blanking matches top blanking.
            parameters[ProjectorCommand.BlankingBottom] =
                new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom,
                typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Left blanking has the wider 0–255 span.
            parameters[ProjectorCommand.BlankingLeft] =
                new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft,
                typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Right blanking matches left blanking.
            parameters[ProjectorCommand.BlankingRight] =
                new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight,
                typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: Network
            parameters[ProjectorCommand.ControlIP] =
                new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP,
                typeof(string), "Control IP", ParameterFlags.ReadWrite);
            // The address and subnet entries are plain strings with no range, so no format rule is
            // recorded here.
            parameters[ProjectorCommand.ControlSubnet] =
                new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet,
                typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
            // DHCP flags are ReadWrite booleans, one for the control interface and one for the LAN
            // interface.
            parameters[ProjectorCommand.ControlDHCP] =
                new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP,
                typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
            // The LAN IP is a string with no range, like the control IP.
            parameters[ProjectorCommand.LanIP] =
                new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,
                typeof(string), "Lan IP", ParameterFlags.ReadWrite);
            // The LAN subnet is a string with no range.
            parameters[ProjectorCommand.LanSubnet] =
                new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,
                typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
            // LAN DHCP mirrors control DHCP.
            parameters[ProjectorCommand.LanDHCP] =
                new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,
                typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

            // Category: Diagnostics
            parameters[ProjectorCommand.DMDTemp] =
                new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp,
                typeof(int), "DMD temperature", ParameterFlags.Read);
            // Both temperature readings are ints with Read only and no range.
            parameters[ProjectorCommand.InLetTemp] =
                new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp,
                typeof(int), "Inlet temperature", ParameterFlags.Read);

            // Category: Setup
            parameters[ProjectorCommand.SystemConfig] =
                new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig,
                typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Display processing allows two values, 0–1; the SystemConfig entry above also allows
            // two.
            parameters[ProjectorCommand.Latency] =
                new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency,
                typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Orientation allows four values, 0–3.
            parameters[ProjectorCommand.Orientation] =
                new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation,
                typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // IR address spans 0–255 and is ReadWrite rather than a GlobalSetting.
            parameters[ProjectorCommand.IRAddress] =
                new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress,
                typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);
            // Range 0–1 with a default of 0, which is the position of "vertical" in the
            // VerticalMode keyword list.
            parameters[ProjectorCommand.VerticalMode] =
                new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode,
                typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Range 0–21 allows twenty-two values, the length of the FormatterPattern keyword
            // list, whose last entry at 21 is "off".
            parameters[ProjectorCommand.FormatterPattern] =
                new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern,
                typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Category: Information
            parameters[ProjectorCommand.ModelName] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName,
                typeof(String), "Model name", ParameterFlags.Read);
            // The Information entries are read-only strings or ints with no range.
            parameters[ProjectorCommand.LensVersion] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion,
                typeof(String), "Lens version", ParameterFlags.Read);
            // The lamp serial entries belong to Information, not Lamps, so the projector filters
            // skip the lamp predicates for them and return all four serials whatever LampCount is.
            parameters[ProjectorCommand.Lamp4Serial] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial,
                typeof(String), "Lamp4 serial no", ParameterFlags.Read);
            // Lamp3 serial follows the same rule and is kept even for one-lamp or two-lamp
            // projectors.
            parameters[ProjectorCommand.Lamp3Serial] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial,
                typeof(String), "Lamp3 serial no", ParameterFlags.Read);
            // Lamp2 serial is kept for every lamp count because its category is Information.
            parameters[ProjectorCommand.Lamp2Serial] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial,
                typeof(String), "Lamp2 serial no", ParameterFlags.Read);
            // Board ID is an int with Read only.
            parameters[ProjectorCommand.BoardID] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID,
                typeof(int), "Board ID", ParameterFlags.Read);
            // BoardID3D is listed by Is3DParameter, so it is dropped for projectors without 3D.
            parameters[ProjectorCommand.BoardID3D] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D,
                typeof(int), "3D board ID", ParameterFlags.Read);
            // The formatter sequence version is a read-only string.
            parameters[ProjectorCommand.SequenceVersion] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion,
                typeof(String), "Formatter seq version", ParameterFlags.Read);
            // The serial number is a read-only string.
            parameters[ProjectorCommand.Serial] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial,
                typeof(String), "Serial number", ParameterFlags.Read);
            // The software version is a read-only string.
            parameters[ProjectorCommand.SoftwareVersion] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion,
                typeof(String), "Software version", ParameterFlags.Read);
            // The factory ROM version is a read-only string.
            parameters[ProjectorCommand.FactoryROMVersion] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion,
                typeof(String), "Factory ROM version", ParameterFlags.Read);
            // The firmware version is kept for every projector; only its 3D counterpart is
            // filtered.
            parameters[ProjectorCommand.FirmwareVersion] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion,
                typeof(String), "Firmware version", ParameterFlags.Read);
            // FirmwareVersion3D is listed by Is3DParameter, so it is dropped for projectors
            // without 3D.
            parameters[ProjectorCommand.FirmwareVersion3D] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D,
                typeof(String), "3D firmware version", ParameterFlags.Read);
            // Lamp1 serial is added last and, like the other serials, bypasses the lamp-count
            // filter.
            parameters[ProjectorCommand.Lamp1Serial] =
                new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial,
                typeof(String), "Lamp1 serial no", ParameterFlags.Read);

            // Any ProjectorCommand without an entry above is absent from the table, so indexing
            // Parameters with it throws KeyNotFoundException.
            return parameters;
        }

        /// <summary>
        /// Gets the value table for the specified parameter.
        /// </summary>
        /// <param name="parameter">A parameter whose values to find.</param>
        /// <returns>A string array containing available values for 
        /// the specified parameter, or <b>null</b> if the specified parameter 
        /// does not have a value table.</returns>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Each call builds a fresh array, so a caller may change the result without affecting
            // later calls. The cases match GetCommandValues one for one.
            switch (parameter)
            {
                case ProjectorCommand.TestPattern:
                    // Fourteen names, matching the 0–13 range of the TestPattern table entry.
                    return new string[] { "greyvbars", "greyhbars", "aspecttest",
                    "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield",
                    "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };

                case ProjectorCommand.Format3D:
                    // Five names, matching the 0–4 range of Format3D.
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                case ProjectorCommand.FormatterPattern:
                    // Twenty-two names, matching the 0–21 range of FormatterPattern.
                    return new string[] { "white", "black", "green", "red", "blue", 
                    "magenta", "cyan", "yellow", "checker", "align", "h-ramp" ,
                    "v-ramp", "max_lumens", "native_white", "native_black", 
                    "native_green", "native_red", "native_blue", "native_magenta", 
                    "native_cyan", "native_yellow", "off" };

                case ProjectorCommand.Dominance3D:
                    // The order follows the 0–1 range: "left" is 0 and "right" is 1.
                    return new string[] { "left", "right" };

                case ProjectorCommand.SynchPolarity3D:
                    // The order follows the 0–1 range: "pos" is 0 and "neg" is 1.
                    return new string[] { "pos", "neg" };

                case ProjectorCommand.SizePosScope:
                    // The order follows the 0–1 range: "global" is 0 and "modal" is 1.
                    return new string[] { "global", "modal" };

                case ProjectorCommand.CompensationMode:
                    // The order follows the 0–1 range: "auto" is 0 and "manual" is 1.
                    return new string[] { "auto", "manual" };

                case ProjectorCommand.VerticalMode:
                    // The order follows the 0–1 range: "vertical" is 0 and "normal" is 1.
                    return new string[] { "vertical", "normal" };

                case ProjectorCommand.WarpInput:
                    // The order follows the 0–1 range: "main" is 0 and "sub" is 1.
                    return new string[] { "main", "sub" };
            }

            // Every other command, including enum-typed ones such as Gamma or Orientation, gets
            // null, so callers must check for null before using the result.
            return null;
        }

        /// <summary>
        /// Gets properties of all scripting commands available 
        /// for the specified category.
        /// </summary>
        /// <param name="category">The command category.</param>
        /// <returns>A list of commands with properties.</returns>
        public static List<ProjectorCommand> GetParameters(
            CommandCategory category)
        {
            // The result follows the dictionary's enumeration order with no sorting. A category
            // with no entries yields an empty list, never null.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, 
                ParameterInfo> parameterInfo in Parameters)
            {
                // Only the Category field is compared, so entries added in separate groups of the
                // table, such as the two SizePosition and two EdgeBlend groups, are all collected.
                if (parameterInfo.Value.Category == category)
                {
                    // The key is returned, not the command inside the ParameterInfo, so Input2D
                    // and Input3D come back as distinct commands although both record Input.
                    commands.Add(parameterInfo.Key);
                }
            }

            return commands;
        }

        /// <summary>
        /// Gets properties of all scripting commands with specified properties.
        /// </summary>
        /// <param name="flags">Flags specifying command properties.</param>
        /// <returns>A list of commands with properties.</returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // The flag mask is applied to the whole table, with no projector filtering.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand,
                ParameterInfo> parameterInfo in Parameters)
            {
                // Every bit in flags must be set on the entry. A query for Read | GlobalSetting
                // matches Gamma (Read | Write | GlobalSetting) but not DiscoveryStatus (Read
                // only). A mask with no bits makes (x & 0) == 0 true for every entry, so the whole
                // table is returned.
                if ((parameterInfo.Value.Flags & flags) == flags)
                {
                    commands.Add(parameterInfo.Key);
                }
            }

            return commands;
        }

        /// <summary>
        /// Gets properties of all scripting commands with specified properties.
        /// </summary>
        /// <param name="flags">Flags specifying command properties.</param>
        /// <returns>A list of commands with properties.</returns>
        public static List<ProjectorCommand> GetParameters(
            Projector projector, ParameterFlags flags)
        {
            // The flag test matches the overload above, followed by two filters tied to the given
            // projector. A null projector throws NullReferenceException at the first entry that
            // passes the flag test, and not before.
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand,
                ParameterInfo> parameterInfo in Parameters)
            {
                ProjectorCommand command = parameterInfo.Key;

                if ((parameterInfo.Value.Flags & flags) == flags)
                {
                    // Entries that are not 3D always pass, and 3D entries pass only on a 3D
                    // projector. With Is3DProjector false, Input2D is kept and Input3D and the
                    // plain Input entry, typed Input3D, are dropped.
                    if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input))
                    {
                        // Only the Lamps category goes through the lamp-count check; every other
                        // category goes straight to the else branch.
                        if (parameterInfo.Value.Category == CommandCategory.Lamps)
                        {
                            // Exactly one predicate is chosen by LampCount. A count other than 1,
                            // 2 or 4, such as 0 or 3, matches no branch and drops every Lamps
                            // entry. With LampCount 2, Lamp3Hours fails IsDualLampParameter and is
                            // skipped.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                commands.Add(parameterInfo.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                commands.Add(parameterInfo.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                commands.Add(parameterInfo.Key);
                            }
                        }
                        else
                        {
                            // Entries outside Lamps that passed the flag and 3D tests are added
                            // unconditionally.
                            commands.Add(parameterInfo.Key);
                        }
                    }
                }
            }

            // Returns an empty list when nothing passes, never null.
            return commands;
        }

        /// <summary>
        /// Gets information about the parameters supported by the specified 
        /// projector that have the specified properties.
        /// </summary>
        /// <param name="projector">The projector whose parameters to find.</param>
        /// <param name="flags">Flags specifying parameter properties.</param>
        /// <returns>A list of parameter information objects.</returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Applies the same tests in the same order as GetParameters(Projector, ParameterFlags)
            // but collects the ParameterInfo values instead of the keys, so both lists have the
            // same length and order for the same arguments.
            List<ParameterInfo> info = new List<ParameterInfo>();

            // Get information about supported parameters for the specified projector model.

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> parameterInfo in Parameters)
            {
                ProjectorCommand command = parameterInfo.Key;

                // All bits of flags must be present, exactly as in the key-returning overloads.
                if ((parameterInfo.Value.Flags & flags) == flags)
                {
                    if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input))
                    {
                        // Because values are returned, keys that share a command show up as
                        // separate objects with the same command: on a 3D projector the list
                        // holds three objects, from Input, Input2D and Input3D, whose command is
                        // Input.
                        if (parameterInfo.Value.Category == CommandCategory.Lamps)
                        {
                            // A count other than 1, 2 or 4 matches none of these branches, so no
                            // Lamps entry is added.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command))
                            {
                                info.Add(parameterInfo.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(command))
                            {
                                info.Add(parameterInfo.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(command))
                            {
                                info.Add(parameterInfo.Value);
                            }
                        }
                        else
                        {
                            // Entries outside Lamps are added once they pass the flag and 3D
                            // tests.
                            info.Add(parameterInfo.Value);
                        }
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// Gets properties of all scripting commands available 
        /// for the specified category.
        /// </summary>
        /// <param name="category">The command category.</param>
        /// <returns>A list of commands with properties.</returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // Unlike GetParameters(CommandCategory), this returns values, converted to an array at
            // the end. An unused category gives an empty array.
            List<ParameterInfo> info = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand,
                ParameterInfo> parameterInfo in Parameters)
            {
                // Only Category is compared, so flags and 3D support play no part here.
                if (parameterInfo.Value.Category == category)
                {
                    info.Add(parameterInfo.Value);
                }
            }

            // The array is built from the list collected above in dictionary enumeration order.
            return info.ToArray();
        }

        /// <summary>
        /// Gets the value table for the specified scripting command.
        /// </summary>
        /// <param name="command">A scripting command whose values to find.</param>
        /// <returns>A string array containing available values for 
        /// the specified scripting command, or <b>null</b> if the specified 
        /// scripting command does not have a value table.</returns>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Returns the same lists as GetParameterValues, so a keyword change must be made in
            // both switches or the two methods will disagree.
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest",
                    "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield",
                    "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };

                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", 
                    "magenta", "cyan", "yellow", "checker", "align", "h-ramp" ,
                    "v-ramp", "max_lumens", "native_white", "native_black", 
                    "native_green", "native_red", "native_blue", "native_magenta", 
                    "native_cyan", "native_yellow", "off" };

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
            }

            // Commands without a case, including every enum-typed entry not listed above, get
            // null.
            return null;
        }

        /// <summary>
        /// Gets whether the specified command is a 3D command.
        /// </summary>
        /// <param name="parameter">A command which to check.</param>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // A fixed list independent of the table. A command counts as 3D only if it is named
            // here, so a new 3D entry in the table also needs a case here, or it will be offered
            // to projectors without 3D.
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

            // Every other command, including Input and Input2D, counts as not 3D.
            return false;
        }

        /// <summary>
        /// Decides which Lamps entries a single-lamp projector receives from the projector filters.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Relies on the declaration order of ProjectorCommand: every member from LampPower
            // through Lamp1Hours inclusive counts, plus Lamp1Starts and Lamp1Serial by name.
            // Because && binds tighter than ||, the two range tests are grouped before the
            // equality tests.
            if (parameter >= ProjectorCommand.LampPower && parameter <= ProjectorCommand.Lamp1Hours ||
                parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp1Serial ||
                parameter == ProjectorCommand.Lamp1Status)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides which Lamps entries a two-lamp projector receives, by name rather than by enum
        /// range.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // CompensationMode, Compensation and Conditioning are not listed, so a two-lamp
            // projector receives none of them from the projector filters.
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
        /// Decides which Lamps entries a four-lamp projector receives, using three enum ranges.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // The ranges are Lamp4Mode..Lamp4Starts, Lamp1Serial..Lamp4Serial and
            // Lamp1Status..Lamp4Status, so reordering
            // ProjectorCommand members changes which commands pass. The serial range never affects
            // the projector filters, because serial entries are in Information, not Lamps.
            if ((parameter >= ProjectorCommand.Lamp4Mode &&
                parameter <= ProjectorCommand.Lamp4Starts) ||
                (parameter >= ProjectorCommand.Lamp1Serial &&
                parameter <= ProjectorCommand.Lamp4Serial) ||
                (parameter >= ProjectorCommand.Lamp1Status &&
                parameter <= ProjectorCommand.Lamp4Status))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reports read-only status from a fixed list rather than from the Flags stored in the
        /// table.
        /// </summary>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // EdgeBlendReset, which has only Write, is not listed and returns false here. Any new
            // read-only entry in the table needs a case added here as well.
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

                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets the dictionary of information objects about projector commands.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The first read builds the table and stores it in _parameters. Every later read,
                // including those made by each query method, returns the same dictionary instance,
                // so a caller that modifies it changes what all later queries see.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }

                return _parameters;
            }
        }
    }
}
