/*
 * Holds one static table, built on the first read of Parameters, that maps each ProjectorCommand
 * to a ParameterInfo giving its category, value type, label, integer range and access flags. The
 * query methods walk that same table to pick entries by category, by required flags, or by a
 * projector's 3D support and lamp count, and return either the keys or the infos. They read the
 * table through Parameters, which builds it if needed. Separate
 * switch lists give the command words for list-type settings and sort commands into 3D-only,
 * lamp-count and read-only groups, without looking at the table's flags.
 */
#region Using directives

using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

#endregion

namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
    ///<summary>
    ///Defines available command parameters for the projector.
    ///</summary>
    public sealed class ProjectorParameters
    {
        #region Constructor(s)

        #endregion

        #region Exported method(s)

        #endregion

        #region Local method(s)

        /// <summary>
        /// Builds a new dictionary with one ParameterInfo per command, using four constructor
        /// shapes. One takes the command only. One takes category, command, type, label and flags
        /// with no range. One adds a min and max pair. One adds a min and max followed by one more
        /// integer, which in every entry here lies inside that range. Only the Parameters getter
        /// calls it, so an edit here changes what every query method and caller sees after the
        /// first read.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are stored through the indexer rather than Add, so assigning the same key a
            // second time would keep the later ParameterInfo instead of throwing.
            Dictionary<ProjectorCommand, ParameterInfo> pt = new Dictionary<ProjectorCommand, ParameterInfo>();

            // The Invalid key gets an entry built from the command alone, so looking up
            // ProjectorCommand.Invalid in the table finds a value rather than throwing
            // KeyNotFoundException.
            pt[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);

            // ***** Projector Properties *****

            // ***** Discovery *****
            pt[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);

            // ***** Input ******
            pt[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);
            // Three keys, Input, Input2D and Input3D, all carry ProjectorCommand.Input inside
            // their ParameterInfo. GetParameters therefore returns three distinct keys, while
            // GetParameterInfo returns three infos that name the same command. Input and Input3D
            // share the Input3D type and the range 0 to 11, and Input2D uses its own type with 0
            // to 8. Only Input3D is listed by Is3DParameter, and the projector-aware queries drop
            // Input as well, so a projector without 3D gets only Input2D.
            pt[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Input ******
            pt[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Input 3D ******
            pt[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The range 0 to 13 gives fourteen values, the same count as the words
            // GetParameterValues and GetCommandValues return for TestPattern.
            pt[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // --- Input configuration ---

            pt[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Every InputConfig entry carries Read, Write and GlobalSetting, so a flags query that
            // asks for GlobalSetting picks up the whole group.
            pt[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // This bool uses the constructor without a range, as most bools here do. CCSEnabled,
            // Conditioning and SizePosAspectLock are the bools declared with an explicit 0 to 1
            // range instead.
            pt[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Each setting with its own named type in this group spans from 0, so its number of
            // values is max plus one: two for Stream3GSDI, three for DigitalRange.
            pt[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // --- Video image ---
            pt[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite);
            // The image adjustments here and the colour gains and lifts below use the symmetric
            // range -50 to 50 with ReadWrite. Gamma and Gamut in the same groups instead spell out
            // Read, Write and GlobalSetting.
            pt[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);
            // Gamma spans 0 to 6, which is seven values.
            pt[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Color adjust *****
            pt[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Each colour channel has three entries: a DMD status bool with no range, and a gain
            // and lift pair in -50 to 50. The status bools carry GlobalSetting, while the gain and
            // lift entries carry ReadWrite.
            pt[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite);

            pt[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite);

            pt[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite);

            // ***** Size Position *****

            pt[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            // VPosition and HPosition, together with SizePosAspectLock, HSize and VSize, are the
            // only entries flagged ModalSetting rather than GlobalSetting or plain ReadWrite.
            pt[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // AspectRatio, Overscan and PinBarrel belong to the Geometry category even though they
            // follow the size and position heading, so a SizePosition query does not return them.
            pt[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
            // PinBarrel is an int from -20 to 20, narrower than the -50 to 50 used by the other
            // signed adjustments.
            pt[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Image Processing *****
            pt[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
            // The luma, chroma, MPEG and TRNR filter levels use named types with ranges 0 to 2 or
            // 0 to 3. Detail is an int from 0 to 100 and Sharpness an int from -50 to 50, all
            // ReadWrite.
            pt[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
            // CCSEnabled is a bool declared with a 0 to 1 range, unlike DviBoostEq and the DMD
            // status bools, which have none.
            pt[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

            // ***** 3D Synch *****
            pt[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
            // Every Settings3D entry is named by Is3DParameter, so the projector-aware queries
            // drop this whole group when Is3DProjector is false. Format3D's range 0 to 4 matches
            // the five words returned for it.
            pt[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite);
            // FrameMultiplier3D is the only entry with its own named type whose range starts at 1,
            // giving the three values 1, 2 and 3.
            pt[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Dominance3D and SynchPolarity3D each span 0 to 1, matching the two words the
            // value-list methods give for each.
            pt[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
            // SynchOffset3D is a plain int from -15 to 15, so it has no word list and the
            // value-list methods return null for it.
            pt[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.SynchPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Picture in Picture *****

            pt[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // PipPosition spans 0 to 4 and PipSize 0 to 2. Like the whole PIP group, both carry
            // Read, Write and GlobalSetting.
            pt[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Both PIP position entries pass an extra integer of 50, which sits midway in their 0
            // to 100 range.
            pt[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** VGA Setup *****

            pt[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
            // VGAPhase spans -15 to 15 and VGASamples 0 to 1444, both ReadWrite only.
            pt[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

            // ***** Lamp settings *****

            pt[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read);
            // The four lamp status entries are read-only, share the LampStage type with range 0 to
            // 19, and sit in Lamps. None of the single, dual or quad lamp tests names them, so the
            // projector-aware queries never return them, while the category and flags-only queries
            // do.
            pt[ProjectorCommand.Lamp2Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read);
            pt[ProjectorCommand.Lamp3Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read);
            pt[ProjectorCommand.Lamp4Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read);

            // CompensationMode's range 0 to 1 matches the two words auto and manual. Like
            // Compensation and Conditioning below, it sits in Lamps but in no lamp-count set, so
            // only the category and flags-only queries list it.
            pt[ProjectorCommand.CompensationMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite);
            // Compensation spans 0 to 200 with an extra integer of 100. Its label repeats the one
            // above, so the label alone does not tell the two entries apart.
            pt[ProjectorCommand.Compensation] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);
            // Conditioning is a bool given the range 0 to 1 and an extra integer of 1.
            pt[ProjectorCommand.Conditioning] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);

            // Hours and strikes are read-only ints with no range. Lamp 1 counters appear in all
            // three lamp-count sets, lamp 2 in the dual and quad sets, and lamps 3 and 4 only in
            // the quad set. Example: a two-lamp projector gets Lamp1Hours and Lamp2Hours but not
            // Lamp3Hours.
            pt[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read);

            pt[ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp2Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read);

            // Lamp 3 and lamp 4 counters reach only projectors whose LampCount is exactly 4.
            pt[ProjectorCommand.Lamp3Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp3Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read);

            pt[ProjectorCommand.Lamp4Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp4Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read);

            // Lamp2Mode and Lamp4Mode are separate keys that both carry ProjectorCommand.LampMode,
            // with ranges 0 to 3 and 0 to 17. IsDualLampParameter names only Lamp2Mode and
            // IsQuadLampParameter only Lamp4Mode. A two-lamp or four-lamp projector therefore gets
            // exactly one of them, and a single-lamp projector gets neither.
            pt[ProjectorCommand.Lamp2Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Lamp4Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // LampPower spans 60 to 100 with an extra integer of 100 at the top end. It appears in
            // all three lamp-count sets, so any projector with 1, 2 or 4 lamps lists it.
            pt[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Color Maximization *****

            pt[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The colour maximisation entries hold float arrays with no range and carry Read,
            // Write and GlobalSetting.
            pt[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Warp settings *****

            pt[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Rotation spans -180 to 180.
            pt[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // WarpSlot spans 0 to 8, which is nine values.
            pt[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            pt[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The eight corner entries, an X key and a Y key for each of four corners, share the
            // range -500 to 500.
            pt[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Warp Slot Commands *****

            pt[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // WarpInput spans 0 to 1 with an extra integer of 0, and its two values line up with
            // the words main and sub.
            pt[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Edge Blend *****

            pt[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // EdgeBlendReset is the only entry flagged Write alone, with range 1 to 7.
            // IsReadOnlyParameter returns false for it.
            pt[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);

            // BLU Control Settings

            pt[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // All nine BLU level entries in this group share the range 0 to 63.
            pt[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            pt[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The entry keyed EdgeBlendBLUUnBlended carries the label BLU Middle.
            pt[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // BLUR BLU Coordinates Settings

            pt[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The keys numbered 2 and 4 run from -100 to 0, while those numbered 1 and 3 run from
            // 0 to 100. The Y keys below follow the same split by number.
            pt[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            pt[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Blanking Widths

            pt[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Top and bottom widths go up to 720, left and right up to 1280. These are separate
            // keys from the Blanking-category entries further down, which use 0 to 100 and 0 to
            // 255.
            pt[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Status *****
            pt[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Shutter and Freeze, like Power, are writable bools with no range in the Status
            // category.
            pt[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // S-Curve Power, Segmentation and the array settings are listed after the status
            // entries but belong to EdgeBlend. GetParameters(CommandCategory.EdgeBlend) returns
            // them together with EdgeBlendBlending and EdgeBlendReset. SCurvePower spans 10 to 25
            // with an extra integer of 10 at its lower end.
            pt[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ArrayHeight and ArrayWidth span 1 to 4 with an extra integer of 1. ArrayHSet and
            // ArrayVSet span 0 to 3, so each axis has four positions counted from 0, matching the
            // largest width or height of 4.
            pt[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // SizePosEnable joins the SizePosition category with VPosition and HPosition but is
            // flagged ReadWrite rather than ModalSetting.
            pt[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite);
            // SizePosScope's 0 to 1 range lines up with the two words global and modal.
            pt[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            // HSize and VSize span 50 to 5000 with an extra integer of 1000.
            pt[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            pt[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // The Blanking category holds an enable bool plus four widths: top and bottom from 0
            // to 100, left and right from 0 to 255.
            pt[ProjectorCommand.BlankingEnable] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Network *****
            pt[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite);
            // Network addresses and subnets are strings with no range, and the DHCP switches are
            // bools; all are ReadWrite.
            pt[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
            pt[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
            pt[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
            pt[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
            pt[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

            // ***** Diagnostics *****
            pt[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read);
            // The two temperatures are read-only ints with no range in Diagnostics.
            pt[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read);

            // ***** Setup ******
            pt[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Latency spans 0 to 1 and Orientation 0 to 3, both carrying GlobalSetting.
            pt[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // IRAddress is an int from 0 to 255 with ReadWrite only.
            pt[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);

            // VerticalMode spans 0 to 1 with an extra integer of 0, matching the two words
            // vertical and normal.
            pt[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // FormatterPattern spans 0 to 21, which is twenty-two values and the same count as its
            // word list.
            pt[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // ***** Info ******
            pt[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
            pt[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read);

            // Lamp serial numbers sit in Information, not Lamps. The projector-aware queries
            // consult the lamp-count tests only for Lamps entries, so they list all four serials
            // for any lamp count.
            pt[ProjectorCommand.Lamp4Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp3Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp2Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read);

            // BoardID is read-only for every projector. BoardID3D is named by Is3DParameter, so it
            // is dropped for projectors without 3D.
            pt[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read);
            pt[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read);

            pt[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read);
            pt[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read);
            pt[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read);
            pt[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read);
            pt[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read);
            pt[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read);
            // Lamp1Serial is added last but belongs to Information like the other serials.
            pt[ProjectorCommand.Lamp1Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read);

            // The Parameters getter stores this dictionary in _parameters, and all later queries
            // use it.
            return pt;
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Returns a new array on every call, so a caller may change it without affecting later
        /// calls. For each listed command the word count equals the span of its range in the table:
        /// 14 words for TestPattern's 0 to 13, 5 for Format3D's 0 to 4. Any other command returns
        /// null, including settings with their own type such as Gamma, so callers must check for
        /// null.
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

                case ProjectorCommand.Format3D:
                    return new string[] 
                    {
                        "auto",
                        "seq",
                        "fpack",
                        "tab",
                        "sbs"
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
                    return new string[] 
                    {
                        "pos",
                        "neg"
                    };

                // The trailing comma after modal is allowed in a C# array initializer and adds no
                // element, so this array still holds two words.
                case ProjectorCommand.SizePosScope:
                    return new string[] 
                    {
                        "global",
                        "modal",
                    };

                case ProjectorCommand.CompensationMode:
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

                // Every other command, including Invalid and all numeric, bool and string
                // settings, returns null.
                default: 
                    return null;           
            }
        }

        /// <summary>
        /// Returns the keys whose ParameterInfo category equals the argument, in the dictionary's
        /// enumeration order. It reads the table through Parameters. An unused category gives an
        /// empty list, not null. For
        /// CommandCategory.Input the result holds four keys: Input, Input2D, Input3D and
        /// TestPattern.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> pl = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                if (kvp.Value.Category == category)
                {
                    pl.Add(kvp.Key);
                }
            }
            return pl;
        }

        /// <summary>
        /// Keeps an entry only when every requested bit is set on it, with no 3D or lamp filtering.
        /// Asking for more flags narrows the result rather than widening it. Passing zero returns
        /// every key, because any value AND zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> pl = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Example: asking for Read | GlobalSetting against an entry flagged Read, Write
                // and GlobalSetting gives an AND of Read | GlobalSetting, which equals the
                // request, so the key is kept.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    pl.Add(kvp.Key);
                }
            }
            return pl;
        }

        /// <summary>
        /// Applies three tests in turn. First, the flag test used by GetParameters(flags). Second,
        /// a 3D test that drops Is3DParameter commands and Input unless projector.Is3DProjector is true.
        /// Third, for Lamps entries only, a lamp-count test. A Lamps entry survives only when
        /// LampCount is 1, 2 or 4 and the matching set names it, so any other count yields no Lamps
        /// entries. The projector is dereferenced as soon as an entry passes the flag test.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> pl = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                var pj = kvp.Key;

                // Check this parameter has the correct flags
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // Check we should include 3D
                    if ((projector.Is3DProjector) || (!Is3DParameter(pj) && pj != ProjectorCommand.Input))
                    {
                        // Check if we have a lamp parameter
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // Check we should include a single lamp category
                            if ((projector.LampCount == 1) && (IsSingleLampParameter(pj)))
                            {
                                pl.Add(kvp.Key);
                            }

                            // Check we should include a dual lamp category
                            else if ((projector.LampCount == 2) && (IsDualLampParameter(pj)))
                            {
                                // Example: with LampCount 2, Lamp2Mode is added here, while
                                // Lamp4Mode fails this test and the quad test and is skipped.
                                pl.Add(kvp.Key);
                            }

                            // Check we should include a quad lamp category
                            else if ((projector.LampCount == 4) && (IsQuadLampParameter(pj)))
                            {
                                pl.Add(kvp.Key);
                            }
                        }

                        // No special lamp consideration for parameter, so add it
                        else
                        {
                            // Every entry outside Lamps that passed the flag and 3D tests is added
                            // here, including the lamp serial numbers.
                            pl.Add(kvp.Key);
                        }
                    }
                }
            }
            return pl;
        }

        /// <summary>
        /// Runs the same three tests as GetParameters(projector, flags) but collects the
        /// ParameterInfo values instead of the keys. Several keys share a command inside their
        /// info, so a projector without 3D gets one info that names ProjectorCommand.Input,
        /// the one from Input2D. A dual-lamp projector gets the Lamp2Mode
        /// info, which names ProjectorCommand.LampMode.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> pl = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                var pj = kvp.Key;

                // Check this parameter has the correct flags
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // Check we should include 3D
                    if ((projector.Is3DProjector) || (!Is3DParameter(pj) && pj != ProjectorCommand.Input))
                    {
                        // Check if we have a lamp parameter
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // Check we should include a single lamp category
                            if ((projector.LampCount == 1) && (IsSingleLampParameter(pj)))
                            {
                                pl.Add(kvp.Value);
                            }

                            // Check we should include a dual lamp category
                            else if ((projector.LampCount == 2) && (IsDualLampParameter(pj)))
                            {
                                pl.Add(kvp.Value);
                            }

                            // Check we should include a quad lamp category
                            else if ((projector.LampCount == 4) && (IsQuadLampParameter(pj)))
                            {
                                pl.Add(kvp.Value);
                            }
                        }

                        // No special lamp consideration for parameter, so add it
                        else
                        {
                            pl.Add(kvp.Value);
                        }
                    }
                }
            }
            return pl;
        }

        /// <summary>
        /// Filters by category like GetParameters(category) but returns the ParameterInfo values as
        /// an array. An unused category gives an empty array. It reads the table through
        /// Parameters.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> pil = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                if (kvp.Value.Category == category)
                {
                    pil.Add(kvp.Value);
                }
            }
            return pil.ToArray();
        }

        /// <summary>
        /// Returns the same words in the same order as GetParameterValues, as a new array each call
        /// and null for unlisted commands. A word changed in one switch needs the same change in
        /// the other to keep the two methods in step.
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

                case ProjectorCommand.Format3D:
                    return new string[] 
                    {
                        "auto",
                        "seq",
                        "fpack",
                        "tab",
                        "sbs"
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
                    return new string[] 
                    {
                        "pos",
                        "neg"
                    };

                case ProjectorCommand.SizePosScope:
                    return new string[] 
                    {
                        "global",
                        "modal",
                    };

                case ProjectorCommand.CompensationMode:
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

                default:
                    return null;
            }
        }

        /// <summary>
        /// Names the commands that the projector-aware queries drop when Is3DProjector is false:
        /// Input3D, the seven Settings3D entries, BoardID3D and FirmwareVersion3D. Input and
        /// Input2D are not listed; those queries drop Input on their own.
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
            return false;
        }

        /// <summary>
        /// Single-lamp set. Lamp1Serial is named here, but the projector-aware queries call this
        /// test only for Lamps entries and Lamp1Serial sits in Information. Only LampPower,
        /// Lamp1Starts, Lamp1Hours and Lamp1Status change their result.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.LampPower: 
                case ProjectorCommand.Lamp1Starts: 
                case ProjectorCommand.Lamp1Hours: 
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp1Serial: return true;
            }
            return false;
        }

        /// <summary>
        /// Dual-lamp set: Lamp2Mode, LampPower, hours, strikes and status for lamps 1 and 2, and both
        /// serials. Lamp4Mode is absent, which is how a two-lamp projector gets the 0 to 3 lamp
        /// mode instead of the 0 to 17 one.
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
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:

                case ProjectorCommand.Lamp2Serial: 
                case ProjectorCommand.Lamp1Serial: return true;
            }
            return false;
        }

        /// <summary>
        /// Quad-lamp set: Lamp4Mode, LampPower, hours, strikes and status for all four lamps, and all four
        /// serials. Lamp2Mode is left out, so only one lamp-mode entry reaches a four-lamp
        /// projector.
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
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                
                case ProjectorCommand.Lamp4Serial: 
                case ProjectorCommand.Lamp3Serial: 
                case ProjectorCommand.Lamp2Serial: 
                case ProjectorCommand.Lamp1Serial:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Decides read-only status from this fixed list, not from the table's flags. The list
        /// names exactly the 29 entries whose flags are Read alone. A new read-only entry in the
        /// table therefore needs a case here before this method reports it.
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

        #endregion

        #region Public properties

        /// <summary>
        /// Builds the table on the first read and returns the same dictionary instance on every
        /// later read, not a copy. A caller that edits the dictionary changes what every query
        /// method sees. Reading this property is what fills _parameters.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Null means the table has not been built. Once it is assigned, this check fails
                // and the stored table is reused.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }
                return _parameters;
            }
        }

        #endregion

        #region Private variables

        /// <summary>
        /// Starts null and is assigned only by the Parameters getter. The query methods read it
        /// through the property.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        #endregion
    }
}
