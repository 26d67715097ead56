/*
 * Builds and queries one static table that maps each ProjectorCommand key to a ParameterInfo
 * record. Each record holds a category, value type, label, numeric range, an optional default, and
 * read, write and scope flags. The table is created lazily on the first read of Parameters and is
 * then shared by every lookup method, which walk the same dictionary and filter it by category, by
 * flag bits, or by a projector's 3D support and lamp count. Switch-based helpers supply the
 * allowed text values for a few commands and classify commands as 3D-only, per-lamp-count or
 * read-only; the projector-aware filters call them.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT {

    /// <summary>
    /// Holds only static members, so all state lives in the single shared dictionary below and
    /// nothing here depends on an instance.
    /// </summary>
    public sealed class ProjectorParameters {

        #region Data Members
        /// <summary>
        /// Null until the Parameters getter builds it. Every GetParameters and GetParameterInfo
        /// overload iterates the property, which builds it when needed. Nothing in this class removes entries after construction.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        #endregion

        #region Construction
        /// <summary>
        /// Fills a fresh dictionary with one row per supported command and returns it; only the
        /// Parameters getter calls it. Rows are written through the indexer, so a key assigned
        /// twice silently keeps the later ParameterInfo instead of throwing as Add would. Copying a
        /// block between sections can therefore overwrite a row unnoticed. The constructor calls
        /// take either a label and flags only, a label with a minimum and maximum, or a label with
        /// minimum, maximum and a third number used as the default.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable() {
            // A new dictionary on every call, so calling this again would produce a separate
            // table; Parameters keeps the one it made first.
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Add fake invalid entry

            parameters[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);

            // Add discovery param

            parameters[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string),
                "Discovery", ParameterFlags.Read);

            // ColorTemp sits in CommandCategory.None together with DiscoveryStatus. A category
            // query for any menu group therefore never returns it, though flag and projector-aware
            // queries still can. It accepts the integers 0 to 3 for its ColorTemp value type.
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp),
                "Colour temperature", 0, 3, ParameterFlags.ReadWrite);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Input' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D),
                "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Input2D, like Input before it and Input3D after it, stores ProjectorCommand.Input as
            // its command. Three rows therefore describe the same command with different value
            // types and ranges: 0–8 for Input2D and 0–11 for Input and Input3D. A caller that
            // picks one row per device must choose by dictionary key, not by the command stored
            // inside the row.
            parameters[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D),
                "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Identical in type and range to the Input row. It differs only in being the key that
            // Is3DParameter marks as 3D-only. A 2D projector's filtered list keeps only Input2D,
            // dropping this row and the Input row.
            parameters[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D),
                "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The 0–13 range gives fourteen positions, and GetParameterValues returns fourteen
            // names for TestPattern. Extending one of them without the other leaves either a
            // number without a name or a name without a number.
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern),
                "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Input Config' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace),
                "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Component mode accepts 0 to 2, one more value than the colour-space row above; both
            // are global input settings.
            parameters[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType),
                "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Boolean rows such as this one use the constructor without a range. CCSEnabled,
            // Conditioning and SizePosAspectLock instead pass 0 to 1 explicitly, so code that
            // reads the range of a bool row can meet either form.
            parameters[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool),
                "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The DVI port selector accepts 0 or 1 and shares the read, write and global flags of
            // the whole Input Config group.
            parameters[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort),
                "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace,
                typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Digital range shares the 0–2 span and the global flags with the digital colour space
            // row just above.
            parameters[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange,
                typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The 3G SDI stream selector allows 0 or 1. It is the last row in
            // CommandCategory.InputConfig, so GetParameters(InputConfig) returns seven commands.
            parameters[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI),
                "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            
            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Image' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int),
                "Brightness", -50, 50, ParameterFlags.ReadWrite);

            // Contrast, Saturation and Hue repeat Brightness's symmetric -50 to 50 span with plain
            // ReadWrite flags. The GlobalSetting bit is never named explicitly on them, unlike
            // Gamma below.
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int),
                "Contrast", -50, 50, ParameterFlags.ReadWrite);

            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int),
                "Saturation", -50, 50, ParameterFlags.ReadWrite);

            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int),
                "Hue", -50, 50, ParameterFlags.ReadWrite);

            // The black level offset is an enum-typed value limited to 0 or 1 and flagged
            // ReadWrite like the picture sliders.
            parameters[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset),
                "Black level offset", 0, 1, ParameterFlags.ReadWrite);

            // Gamma is the only Image row whose flags name GlobalSetting explicitly. A
            // Read|GlobalSetting query therefore picks it out of this group whatever the other
            // rows' ReadWrite value contains.
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma),
                "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Color' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut),
                "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Each colour gets three rows: a boolean DMD status flagged read, write and global,
            // then gain and lift sliders of -50 to 50 flagged ReadWrite. The colours are added
            // red, blue, then green.
            parameters[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool),
                "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Red gain and red lift below share the -50 to 50 span used by the Image sliders, so
            // one slider control can serve both groups.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int),
                "Red gain", -50, 50, ParameterFlags.ReadWrite);

            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int),
                "Red lift", -50, 50, ParameterFlags.ReadWrite);

            // The blue DMD status matches the red one: a boolean with no range and global read and
            // write flags.
            parameters[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool),
                "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int),
                "Blue gain", -50, 50, ParameterFlags.ReadWrite);

            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int),
                "Blue lift", -50, 50, ParameterFlags.ReadWrite);

            // The green DMD status completes the three-colour set; all three DMD rows are booleans
            // without a range.
            parameters[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool),
                "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int),
                "Green gain", -50, 50, ParameterFlags.ReadWrite);

            // Green lift is the last Color row; GetParameters(Color) returns ten commands,
            // including Gamut.
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int),
                "Green lift", -50, 50, ParameterFlags.ReadWrite);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'SizePosition' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int),
                "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // VPosition and HPosition are the first rows flagged ModalSetting. Among rows that
            // name their scope explicitly, they, SizePosAspectLock, HSize and VSize are what a
            // Read|ModalSetting query returns.
            parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int),
                "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Geometry' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio),
                "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);

            // Overscan is an enum-typed value from 0 to 3 with ReadWrite flags, grouped with
            // aspect ratio under Geometry.
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan),
                "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);

            // Pin barrel uses a narrower -20 to 20 span than the picture sliders and is flagged as
            // a global setting, unlike the other two Geometry rows.
            parameters[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int),
                "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'VideoFilters' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int),
                "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);

            // Sharpness is centred on zero at -50 to 50, while Detail just above runs 0 to 100. A
            // control sized for one does not fit the other.
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int),
                "Sharpness", -50, 50, ParameterFlags.ReadWrite);

            // The luma and chroma filter levels both allow 0 to 2 and are enum-typed rather than
            // plain integers.
            parameters[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness,
                typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);

            parameters[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness,
                typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);

            // The MPEG filter level allows 0 to 3, one step more than the luma and chroma filters.
            parameters[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR,
                typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);

            // Cross colour suppression is a boolean but still passes an explicit 0 to 1 range, so
            // its range fields are populated where other bool rows leave them unset.
            parameters[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool),
                "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);

            // The recursive noise filter level allows 0 to 3, matching the MPEG filter row.
            parameters[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR,
                typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add '3D Settings' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool),
                "Enables 3D", ParameterFlags.ReadWrite);

            // The 0–4 range covers five positions, and GetParameterValues returns five names for
            // Format3D, from "auto" through "sbs".
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D),
                "3D format", 0, 4, ParameterFlags.ReadWrite);

            // The frame multiplier range starts at 1, not 0. A value of 0 lies outside the
            // declared span even though most enum rows here start at 0.
            parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D),
                "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite);

            // Dark time is enum-typed from 0 to 3 and, unlike format and multiplier, is flagged as
            // a global setting.
            parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D),
                "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The two positions 0 and 1 line up with the two names "left" and "right" returned for
            // Dominance3D.
            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D),
                "3D Dominance", 0, 1, ParameterFlags.ReadWrite);

            // The sync offset is a signed integer from -15 to 15, so 31 distinct values are
            // allowed.
            parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int),
                "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Polarity allows 0 or 1, matching the "pos" and "neg" names returned for
            // SynchPolarity3D. Every row in this section is listed in Is3DParameter, so 2D
            // projectors never see the group through the projector-aware queries.
            parameters[ProjectorCommand.SynchPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D),
                "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'PIP' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput),
                "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // PIP mode is enum-typed from 0 to 3. Every PIP row is flagged read, write and global.
            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode),
                "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // PIP position allows five values, 0 to 4.
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition),
                "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // PIP size allows three values, 0 to 2.
            parameters[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize),
                "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The PIP vertical and horizontal position rows take 0 to 100 with a default of 50,
            // the midpoint of the span. They are two of the few rows that pass an explicit
            // default.
            parameters[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int),
                "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int),
                "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'VGA Setup' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int),
                "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);

            // VGA phase is signed from -15 to 15, while VGA samples just above is unsigned and
            // runs as high as 1444.
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int),
                "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Lamps' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage),
                "Lamp 1 Status", 0, 19, ParameterFlags.Read);

            // Status rows for lamps 2 to 4 copy lamp 1: read-only, LampStage, 0 to 19. LampCount
            // decides which reach a given projector. For example, a two-lamp unit gets lamps 1 and
            // 2, a four-lamp unit gets all four, and a single-lamp unit gets none.
            parameters[ProjectorCommand.Lamp2Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage),
                "Lamp 2 Status", 0, 19, ParameterFlags.Read);

            // Lamp 3 status passes only the quad-lamp check, which covers it through the
            // Lamp1Status to Lamp4Status range test.
            parameters[ProjectorCommand.Lamp3Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage),
                "Lamp 3 Status", 0, 19, ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp4Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage),
                "Lamp 4 Status", 0, 19, ParameterFlags.Read);

            // Compensation mode allows 0 or 1, matching the "auto" and "manual" names. Single-lamp
            // and quad-lamp projectors include it; dual-lamp projectors do not.
            parameters[ProjectorCommand.CompensationMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode),
                "Compensation", 0, 1, ParameterFlags.ReadWrite);

            // Compensation runs 0 to 200 with a default of 100, the midpoint. It follows the same
            // lamp-count rule as CompensationMode.
            parameters[ProjectorCommand.Compensation] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int),
                "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);

            // Conditioning is a boolean with range 0 to 1 and default 1. It appears in none of the
            // single, dual or quad lamp lists, so the projector-aware queries never return it,
            // whatever the lamp count.
            parameters[ProjectorCommand.Conditioning] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool),
                "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);

            // Lamp hours rows are read-only integers without a range. Lamp1Hours reaches dual-lamp
            // and quad-lamp projectors but not single-lamp ones.
            parameters[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int),
                "Lamp1 hours", ParameterFlags.Read);

            // Lamp1Starts is the opposite of Lamp1Hours: the single-lamp and dual-lamp lists
            // include it and the quad-lamp list does not.
            parameters[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int),
                "Lamp1 strikes", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int),
                "Lamp2 hours", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp2Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int),
                "Lamp2 strikes", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp3Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int),
                "Lamp3 hours", ParameterFlags.Read);

            // Lamp3Starts and Lamp4Starts appear in no lamp-count list, so only Parameters and the
            // category or flag queries return them.
            parameters[ProjectorCommand.Lamp3Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int),
                "Lamp3 strikes", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp4Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int),
                "Lamp4 hours", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp4Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int),
                "Lamp4 strikes", ParameterFlags.Read);

            // Lamp2Mode and Lamp4Mode both store ProjectorCommand.LampMode, with ranges 0 to 3 and
            // 0 to 17. Dual-lamp projectors get only Lamp2Mode, while quad-lamp projectors get
            // both rows for the same command.
            parameters[ProjectorCommand.Lamp2Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode),
                "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Lamp4Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode),
                "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Lamp power runs 60 to 100 and defaults to 100, the top of its span rather than the
            // middle. Dual-lamp and quad-lamp projectors receive it; single-lamp ones do not.
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int),
                "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);            

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Color Max' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]),
                "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The Color Max rows carry float arrays and no range, so code that validates ranges
            // must skip them. Their length is not fixed here.
            parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]),
                "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The MCGD data row has the same array type and global flags as the two TCGD rows.
            parameters[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]),
                "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Warp' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(Warp.GeometryEngine),
                "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Rotation is a signed angle from -180 to 180, the widest symmetric span outside the
            // corner pins.
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int),
                "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The warp slot selector is enum-typed from 0 to 8, giving nine positions.
            parameters[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(Warp.WarpSlot),
                "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The vertical and horizontal keystone rows share the -50 to 50 span of the picture
            // sliders but are flagged global.
            parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int),
                "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int),
                "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The eight corner rows each take -500 to 500, one X and one Y per corner. They are
            // added lower-left, lower-right, upper-left, upper-right.
            parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int),
                "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int),
                "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int),
                "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int),
                "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int),
                "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int),
                "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int),
                "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int),
                "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The overlay, input and freeze rows use CommandCategory.WarpSlot, not Warp.
            // GetParameters(Warp) therefore returns only the rows above, and a WarpSlot query
            // returns these three.
            parameters[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool),
                "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // WarpInput allows 0 or 1 with an explicit default of 0, and GetParameterValues lists
            // "main" first and "sub" second.
            parameters[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput,
                typeof(Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool),
                "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'EdgeBlend' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending,
                typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The reset row is flagged Write alone and its range starts at 1. A query requiring
            // Read skips it, and IsReadOnlyParameter returns false for it.
            parameters[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int),
                "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);

            // Each of the nine BLU rows takes 0 to 63 and is flagged read, write and global.
            parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int),
                "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int),
                "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int),
                "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int),
                "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int),
                "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int),
                "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The key is EdgeBlendBLUUnBlended, but the label shown is "BLU Middle".
            parameters[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int),
                "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int),
                "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int),
                "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The BLUR offsets mirror each other: X1, X3, Y1 and Y3 run 0 to 100, while X2, X4, Y2
            // and Y4 run -100 to 0.
            parameters[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int),
                "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // TopRight-X takes the mirrored -100 to 0 span, so its largest value is 0 where
            // TopLeft-X starts at 0.
            parameters[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int),
                "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int),
                "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int),
                "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int),
                "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int),
                "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int),
                "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // BottomRight-Y closes the BLUR set, with four positive-span and four negative-span
            // rows in all.
            parameters[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int),
                "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);           

            // Blending region width

            parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int),
                "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The top and bottom widths share 0 to 720. The left and right rows below take the
            // larger 0 to 1280.
            parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int),
                "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int),
                "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int),
                "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Status' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool),
                "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Power, shutter and freeze are all read, write and global booleans, so one toggle
            // control can drive the whole Status group.
            parameters[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool),
                "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool),
                "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'EdgeBlendAdvanced' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int),
                "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The advanced blend rows reuse CommandCategory.EdgeBlend instead of a category of
            // their own. GetParameters(EdgeBlend) therefore returns them together with
            // EdgeBlendBlending and EdgeBlendReset. SCurvePower, just above, both starts and
            // defaults at 10 within 10 to 25.
            parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool),
                "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Array height and width each take 1 to 4 with a default of 1, so a zero-sized array
            // lies outside the declared span.
            parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int),
                "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int),
                "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The array position rows run 0 to 3, one less than the 4 at the top of the height and
            // width spans.
            parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int),
                "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int),
                "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'SizePos' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool),
                "Enable", ParameterFlags.ReadWrite);

            // The scope row itself is flagged global, while the aspect lock and size rows after it
            // are flagged modal. Its two positions match the "global" and "modal" names.
            parameters[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope),
                "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The aspect lock is a boolean with an explicit 0 to 1 range and default 1.
            parameters[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool),
                "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // H and V size each take 50 to 5000 and default to 1000. The default sits well below
            // the midpoint of that span.
            parameters[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int),
                "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write| ParameterFlags.ModalSetting);

            parameters[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int),
                "V Size", 50, 5000, 1000, ParameterFlags.Read| ParameterFlags.Write | ParameterFlags.ModalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Blanking' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.BlankingEnable] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool),
                "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The top and bottom blanking rows take 0 to 100, while left and right below take 0 to
            // 255. The same kind of edge gets different limits by axis.
            parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int),
                "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int),
                "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int),
                "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int),
                "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Network' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string),
                "Control IP", ParameterFlags.ReadWrite);

            // The network address and subnet rows are strings with ReadWrite flags and no range,
            // so any format checking of their values happens outside this table.
            parameters[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string),
                "Control Subnet", ParameterFlags.ReadWrite);

            // The DHCP switches are plain booleans, one for the control interface and one for the
            // LAN interface.
            parameters[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool),
                "Control DHCP", ParameterFlags.ReadWrite);

            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string),
                "Lan IP", ParameterFlags.ReadWrite);

            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string),
                "Lan Subnet", ParameterFlags.ReadWrite);

            parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool),
                "Lan DHCP", ParameterFlags.ReadWrite);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Diagnostics' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int),
                "DMD temperature", ParameterFlags.Read);

            // Both diagnostic temperatures are read-only integers with no range.
            // IsReadOnlyParameter also lists them.
            parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int),
                "Inlet temperature", ParameterFlags.Read);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Setup' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig),
                "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The display processing and configuration rows each allow only 0 or 1.
            parameters[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency),
                "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Orientation is enum-typed with four values, 0 to 3.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation),
                "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The IR address accepts 0 to 255 and, unlike most Setup rows, uses plain ReadWrite
            // flags.
            parameters[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int),
                "IR Address", 0, 255, ParameterFlags.ReadWrite);

            // Vertical mode defaults to 0, and GetParameterValues starts its list with "vertical"
            // at position 0.
            parameters[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode),
                "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The 0–21 range gives 22 positions, matching the 22 names GetParameterValues returns
            // for FormatterPattern.
            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern,
                typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            ////////////////////////////////////////////////////////////////////////////////////
            //
            // Add 'Information' commands
            //
            ////////////////////////////////////////////////////////////////////////////////////

            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string),
                "Model name", ParameterFlags.Read);

            parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string),
                "Lens version", ParameterFlags.Read);

            // The lamp serial rows are in the Information category. The lamp-count filter looks
            // only at the Lamps category, so a single-lamp projector still receives all four
            // serial rows.
            parameters[ProjectorCommand.Lamp4Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string),
                "Lamp4 serial no", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp3Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string),
                "Lamp3 serial no", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp2Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string),
                "Lamp2 serial no", ParameterFlags.Read);

            parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int),
                "Board ID", ParameterFlags.Read);

            // The 3D board ID and the 3D firmware version below are Information rows that
            // Is3DParameter marks 3D-only, so 2D projectors do not see them.
            parameters[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int),
                "3D board ID", ParameterFlags.Read);
            
            parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string),
                "Formatter seq version", ParameterFlags.Read);

            parameters[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string),
                "Serial number", ParameterFlags.Read);

            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string),
                "Software version", ParameterFlags.Read);

            parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string),
                "Factory ROM version", ParameterFlags.Read);

            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string),
                "Firmware version", ParameterFlags.Read);

            parameters[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string),
                "3D firmware version", ParameterFlags.Read);

            parameters[ProjectorCommand.Lamp1Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string),
                "Lamp1 serial no", ParameterFlags.Read);

            // The finished table holds every row added above, including the Invalid placeholder.
            return parameters;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The first read builds the table; every later read returns the same dictionary instance.
        /// Adding or removing entries through the returned object changes what every later lookup
        /// method sees.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters {
            get {
                // The null test is the only guard; once the field is set the table is never
                // rebuilt.
                if (_parameters == null) {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Returns a newly allocated array on each call, so a caller may change it without
        /// affecting other callers. Commands without a case return null, including enum-typed rows
        /// such as Gamma or Input. Callers must handle null before indexing.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter) {
            switch (parameter) {
                case ProjectorCommand.TestPattern:
                    // The fourteen names match TestPattern's 0 to 13 range in the table.
                    return new string[] {
                        "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield",
                        "custom1", "custom2", "custom3", "custom4", "convergence" };
                case ProjectorCommand.Format3D:
                    // The five 3D format names match Format3D's 0 to 4 range.
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.FormatterPattern:
                    // The 22 formatter pattern names match FormatterPattern's 0 to 21 range.
                    return new string[] {
                        "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
                        "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan",
                        "native_yellow", "off" };
                case ProjectorCommand.Dominance3D:
                    // Each two-name list below matches a row with a 0 to 1 range.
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

                // Null, not an empty array, marks a command with no fixed text values.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Scans every entry and keeps the keys whose category equals the argument. It returns an
        /// empty list, never null, when nothing matches. Results come in dictionary enumeration
        /// order, which Dictionary does not guarantee to be insertion order.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category) {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            // Uses the Parameters property, which builds the table if it is still null.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters) {
                if (entry.Value.Category == category) {
                    commands.Add(entry.Key);
                }
            }
            return commands;
        }

        /// <summary>
        /// Keeps a key only when its flags contain every requested bit. For example, a Read query
        /// returns Lamp1Hours and also Power, whose flags include Read. EdgeBlendReset, flagged
        /// Write alone, is left out. Passing no bits matches every entry, because any value ANDed
        /// with zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags) {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters) {
                if ((entry.Value.Flags & flags) == flags) {
                    commands.Add(entry.Key);
                }
            }
            return commands;
        }

        /// <summary>
        /// Applies three filters in turn: the flag bits must all be present, 3D-only commands
        /// survive only on 3D projectors, and Lamps-category rows survive only if the list for the
        /// projector's lamp count includes them. Every other category passes the lamp stage
        /// unchanged.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags) {
            List<ProjectorCommand> commands = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters) {
                ProjectorCommand command = entry.Key;

                if ((entry.Value.Flags & flags) == flags) {
                    // A 2D projector drops anything Is3DParameter lists, and the plain Input row,
                    // typed Input3D; a 3D projector keeps both 2D and 3D rows.
                    if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input)) {
                        // Only Lamps-category rows reach the lamp-count checks. Lamp serial rows,
                        // which are in Information, are never removed by lamp count.
                        if (entry.Value.Category == CommandCategory.Lamps) {                            
                            // Only counts 1, 2 and 4 are tested. A projector reporting 3 or 0
                            // lamps receives no Lamps-category rows at all.
                            if (projector.LampCount == 1 && IsSingleLampParameter(command)) {
                                commands.Add(entry.Key);
                            } else if (projector.LampCount == 2 && IsDualLampParameter(command)) {
                                commands.Add(entry.Key);
                            } else if (projector.LampCount == 4 && IsQuadLampParameter(command)) {
                                commands.Add(entry.Key);
                            }
                        } else {
                            commands.Add(entry.Key);
                        }
                    }
                }
            }
            return commands;
        }

        /// <summary>
        /// Mirrors the projector-aware GetParameters filter step for step but returns the
        /// ParameterInfo values instead of the keys. A change to one filter must be repeated in the
        /// other to keep the two lists matching.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags) {
            List<ParameterInfo> infoList = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters) {
                ProjectorCommand command = entry.Key;

                // The same all-bits test as the key-returning overload, so passing no flags keeps
                // every entry before the 3D and lamp stages.
                if ((entry.Value.Flags & flags) == flags) {
                    if (projector.Is3DProjector || (!Is3DParameter(command) && command != ProjectorCommand.Input)) {
                        if (entry.Value.Category == CommandCategory.Lamps) {
                            if (projector.LampCount == 1 && IsSingleLampParameter(command)) {
                                infoList.Add(entry.Value);
                            } else if (projector.LampCount == 2 && IsDualLampParameter(command)) {
                                infoList.Add(entry.Value);
                            } else if (projector.LampCount == 4 && IsQuadLampParameter(command)) {
                                infoList.Add(entry.Value);
                            }
                        } else {
                            infoList.Add(entry.Value);
                        }
                    }
                }
            }
            return infoList;
        }

        /// <summary>
        /// Category filter that returns the ParameterInfo values as an array. Like the other
        /// lookups, it iterates the Parameters property.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category) {
            List<ParameterInfo> infoList = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in Parameters) {
                if (entry.Value.Category == category) {
                    infoList.Add(entry.Value);
                }
            }
            return infoList.ToArray();
        }

        /// <summary>
        /// Returns the same lists, case for case, as GetParameterValues, including null for
        /// unlisted commands. Editing a list in one method without the other makes the two
        /// disagree.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command) {
            switch (command) {
                case ProjectorCommand.TestPattern:
                    return new string[] {
                        "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield",
                        "custom1", "custom2", "custom3", "custom4", "convergence" };
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.FormatterPattern:
                    return new string[] {
                        "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp",
                        "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan",
                        "native_yellow", "off" };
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
        /// Lists Input3D but not Input (the projector-aware queries skip it themselves) or
        /// Input2D. It also lists BoardID3D and FirmwareVersion3D
        /// from the Information category, so the 3D filter reaches beyond the 3D Settings group.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter) {
            switch (parameter) {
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
        /// Consulted only for Lamps-category rows. Lamp1Serial, an Information row, is listed but
        /// never reaches this check through the projector-aware filters.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter) {
            if (parameter == ProjectorCommand.CompensationMode || parameter == ProjectorCommand.Compensation ||
                parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Serial || parameter == ProjectorCommand.Lamp1Status) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The dual-lamp set is the status, hours and starts rows for lamps 1 and 2, plus Lamp2Mode
        /// and LampPower; the compensation rows are not in it.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter) {
            if (parameter == ProjectorCommand.Lamp1Status || parameter == ProjectorCommand.Lamp2Status ||
                parameter == ProjectorCommand.Lamp2Mode || parameter == ProjectorCommand.LampPower ||
                parameter == ProjectorCommand.Lamp1Hours || parameter == ProjectorCommand.Lamp2Hours ||
                parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp2Starts) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The two range tests compare ProjectorCommand values numerically, so they rely on
        /// Lamp1Status to Lamp4Status and Lamp1Hours to Lamp4Hours being declared consecutively.
        /// Any member placed between them would be treated as a quad-lamp parameter too.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter) {
            if ((parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status) ||
                parameter == ProjectorCommand.CompensationMode || parameter == ProjectorCommand.Compensation ||
                parameter == ProjectorCommand.Lamp2Mode || parameter == ProjectorCommand.Lamp4Mode || parameter == ProjectorCommand.LampPower ||
                (parameter >= ProjectorCommand.Lamp1Hours && parameter <= ProjectorCommand.Lamp4Hours)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true if the parameter is read only and cannot be set via the SET command
        /// </summary>
        /// <param name="parameter">Parameter to check</param>
        /// <returns>True if the parameter cannot be set</returns>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter) {
            // A fixed list that does not read the table's flags. It currently matches exactly the
            // rows whose only flag is Read, so a new read-only row must be added both in the table
            // and here. Write-only EdgeBlendReset and Invalid return false.
            switch (parameter) {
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
        #endregion
    }
}
