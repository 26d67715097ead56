/*
 * Holds one static table that maps each ProjectorCommand key to a ParameterInfo record, built once
 * on first access, and answers queries over it. The query methods scan that table and filter it by
 * category, by a required set of flag bits, or by a projector's 3D support and lamp count, using
 * Is3DParameter and the lamp predicates further down. Separate switch methods supply the text
 * tokens for some enumerated settings and a hand-kept read-only list. Every member is static and
 * shares one lazily built dictionary. No call order is needed, because each query reads Parameters
 * itself.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7403D
{
    /// <summary>
    /// Sealed, with only static members; callers never need an instance and always reach the shared
    /// table through these static members.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Parameter definitions
        /// <summary>
        /// Backing store for Parameters; it stays null until the first read of Parameters and then
        /// holds the one dictionary that every query in this class walks.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        /// <summary>
        /// Every read after the first returns the same dictionary instance, so an entry a caller
        /// adds or replaces through it is seen by every later query here.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The null test is the only trigger for building the table: the first call pays
                // for CreateParameterTable, and later calls just return the stored reference.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }

        /// <summary>
        /// Fills a fresh dictionary with one ParameterInfo per key. Entries are set through the
        /// indexer, so writing the same key twice keeps the later record instead of throwing as Add
        /// would. The constructor overloads differ by their trailing arguments: a label alone, a
        /// label with two bounds, or two bounds plus a default. For example, LampPower spans 60 to
        /// 100 and starts at 100.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The local dictionary is filled completely before it is returned, so _parameters is
            // assigned only once the table is whole.
            Dictionary<ProjectorCommand, ParameterInfo> parameters =
                new Dictionary<ProjectorCommand, ParameterInfo>();
            // Invalid gets an entry built from the command alone. Indexing the table with Invalid
            // therefore returns a record rather than raising KeyNotFoundException, and the scans
            // below see that record too.
            parameters[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);
            // Discovery status is a read-only string with no numeric range. It sits in
            // CommandCategory.None along with ColorTemp, so a category query for any named section
            // skips both.
            parameters[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);
            // ColorTemp takes the four values 0 to 3 of its enum type. It is read-write but lacks
            // GlobalSetting, so a flags query that asks for GlobalSetting leaves it out.
            parameters[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);

            // Input
            parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Input, Input2D and Input3D are three keys whose records all carry
            // ProjectorCommand.Input, so the key picks a variant while the record names the
            // command. Input2D ranges 0 to 8 over Input2D values; Input and Input3D both range 0
            // to 11 over Input3D values.
            parameters[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Input3D is listed by Is3DParameter, so the projector-aware queries drop it for a
            // unit without 3D. The plain Input key, typed Input3D, is dropped there as well.
            parameters[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // TestPattern spans 0 to 13, which is fourteen values and the length of the token list
            // GetParameterValues returns for it; a change to one needs the same change in the
            // other.
            parameters[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Input Config
            parameters[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // DviBoostEq is a bool built with the label-only overload, so it gets no numeric
            // bounds. CCSEnabled below, also a bool, is given an explicit 0 to 1.
            parameters[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Digital colour space and digital range each take three values, 0 to 2, while the DVI
            // port and 3G SDI stream take two.
            parameters[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Image
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite);
            // The Image sliders from Brightness to Hue share the signed range -50 to 50 and lack
            // GlobalSetting. A query for GlobalSetting therefore skips them but returns Gamma,
            // which carries that flag.
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
            // Black level offset takes two values and, like the sliders above it, has no
            // GlobalSetting flag.
            parameters[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Colour
            parameters[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Each DMD status is a GlobalSetting bool with no range, while each colour's gain and
            // lift is a -50 to 50 value without GlobalSetting. A flags query therefore splits the
            // colour section in two.
            parameters[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite);

            // Geometry
            parameters[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.ModalSetting | ParameterFlags.ReadWrite);
            // V-Position and H-Position sit under the Geometry heading but are filed in
            // CommandCategory.SizePosition with ModalSetting.
            // GetParameters(CommandCategory.Geometry) does not return them; the SizePosition query
            // does.
            parameters[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.ModalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
            // Pin barrel has a narrower signed range, -20 to 20, and unlike the aspect and
            // overscan entries it carries GlobalSetting.
            parameters[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Video Filters
            parameters[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
            // Detail runs 0 to 100, while Sharpness uses the signed -50 to 50 span. The
            // filter-level entries after it are small enumerations that start at 0.
            parameters[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
            // The MPEG and TRNR filter levels each span 0 to 3; the luma and chroma levels span 0
            // to 2.
            parameters[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
            // CCSEnabled is a bool, yet it uses the two-bound overload with 0 and 1.
            parameters[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

            // 3D
            parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
            // Every key in this 3D section appears in Is3DParameter, so the projector-aware
            // queries return these entries only when Is3DProjector is true. Format3D spans 0 to 4,
            // five values, matching the five tokens GetParameterValues gives for it.
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite);
            // The frame multiplier is the only enumerated entry in this section whose range starts
            // at 1; it runs 1 to 3, so 0 falls outside its bounds.
            parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
            // Sync offset is signed, -15 to 15. It, dark time and sync polarity carry
            // GlobalSetting; format, multiplier and dominance do not.
            parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.SynchPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // PIP
            parameters[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // PIP mode, position and size are small enumerations spanning 0 to 3, 0 to 4 and 0 to
            // 2; the PIP input spans 0 to 7.
            parameters[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Each PIP position carries a default of 50 inside its 0 to 100 range, the midpoint of
            // the span.
            parameters[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // VGA Setup
            parameters[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
            // VGA samples range 0 to 1444 and phase -15 to 15; neither carries GlobalSetting.
            parameters[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

            // Lamps
            parameters[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read);
            // The four lamp status entries are read-only LampStage values from 0 to 19 in the
            // Lamps category, so the lamp-count filter in the projector-aware queries decides
            // which of them a unit sees.
            parameters[ProjectorCommand.Lamp2Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp3Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp4Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read);
            // CompensationMode spans 0 to 1, and its tokens from GetParameterValues are auto and
            // manual, one per value.
            parameters[ProjectorCommand.CompensationMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite);
            // Compensation is a key separate from CompensationMode, though both use the label
            // Compensation. The amount ranges 0 to 200 with a default of 100.
            parameters[ProjectorCommand.Compensation] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);
            // Conditioning is a bool given bounds 0 and 1 and a default of 1.
            parameters[ProjectorCommand.Conditioning] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);
            // Hours and strike counts are read-only ints with no range. Each lamp number has its
            // own key, and IsReadOnlyParameter lists all eight.
            parameters[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp2Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp3Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp3Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp4Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp4Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read);
            // Lamp2Mode and Lamp4Mode are separate keys whose records both carry
            // ProjectorCommand.LampMode. Lamp2Mode ranges 0 to 3 and Lamp4Mode 0 to 17.
            // IsDualLampParameter and IsQuadLampParameter decide which of the two a unit sees.
            parameters[ProjectorCommand.Lamp2Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Lamp4Mode's wider range gives eighteen values, against Lamp2Mode's four.
            parameters[ProjectorCommand.Lamp4Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Lamp power spans 60 to 100 with a default of 100, so any value below 60 falls
            // outside the bounds.
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Color Max Min Gain Lift
            parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // The colour max data entries are float arrays with no range; all of them are
            // GlobalSetting and read-write.
            parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Warp
            parameters[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Rotation has the widest signed range in the warp section, -180 to 180.
            parameters[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // WarpSlot spans nine values, 0 to 8.
            parameters[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Each four-corner coordinate is an int from -500 to 500, with one key per corner and
            // axis.
            parameters[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Warp Slots
            parameters[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // WarpInput spans 0 to 1 with a default of 0. Its two tokens from GetParameterValues,
            // main and sub, give one token per value.
            parameters[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Overlay and freeze are bools with no range.
            parameters[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // EdgeBlend
            parameters[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // EdgeBlendReset is the only Write-only entry. It ranges 1 to 7 and lacks
            // GlobalSetting, so a query asking for GlobalSetting leaves it out, and
            // IsReadOnlyParameter returns false for it.
            parameters[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);

            // Edge blend blanking levels
            parameters[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // All nine blanking-level entries share the range 0 to 63.
            parameters[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // The UnBlended key carries the label BLU Middle.
            parameters[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Edge blend blanking X-Y
            parameters[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // The X2, X4, Y2 and Y4 offsets run -100 to 0, while X1, X3, Y1 and Y3 run 0 to 100,
            // so the entries labelled right take only values of zero or below.
            parameters[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Edge blend edge blanking
            parameters[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Top and bottom edge widths cap at 720, and left and right cap at 1280.
            parameters[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Status
            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // The status entries are GlobalSetting bools with no range.
            parameters[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // S Curve
            parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Segmentation
            parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // S-Curve Power and the segmentation entries are filed under CommandCategory.EdgeBlend
            // despite their own headings, so they come back with edge blend queries. S-Curve Power
            // spans 10 to 25 from a default of 10. Array height and width span 1 to 4 from a
            // default of 1, while the H and V set positions span 0 to 3.
            parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Size position
            parameters[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite);
            // SizePosEnable carries plain ReadWrite, scope is GlobalSetting, and aspect lock and
            // the two sizes are ModalSetting. The scope tokens global and modal cover its two
            // values, 0 and 1.
            parameters[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.ModalSetting | ParameterFlags.ReadWrite);
            // H size and V size run 50 to 5000 with a default of 1000.
            parameters[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.ModalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.ModalSetting | ParameterFlags.ReadWrite);

            // Blanking
            parameters[ProjectorCommand.BlankingEnable] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Top and bottom blanking go up to 100, while left and right go up to 255.
            parameters[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Network
            parameters[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite);
            // Network addresses and subnets are strings with no bounds, and the DHCP switches are
            // bools; none of these entries carries GlobalSetting.
            parameters[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

            // Diagnostics
            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read);
            // Both temperatures are read-only ints with no range.
            parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read);

            // Setup
            parameters[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            parameters[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // Orientation spans 0 to 3, and display processing spans 0 to 1.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // IR Address spans 0 to 255 and, unlike the rest of this section, lacks GlobalSetting.
            parameters[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);
            // Vertical mode defaults to 0, and its tokens are vertical then normal.
            parameters[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);
            // FormatterPattern spans 0 to 21, twenty-two values, matching the twenty-two tokens of
            // its list in GetParameterValues.
            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.GlobalSetting | ParameterFlags.ReadWrite);

            // Information
            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
            // All Information entries are read-only. The lamp serials sit here rather than in
            // CommandCategory.Lamps, so the projector-aware queries never apply the lamp-count
            // filter to them: every unit gets all four serial keys when the flags match.
            parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp4Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp3Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read);
            parameters[ProjectorCommand.Lamp2Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read);
            parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read);
            // BoardID3D and FirmwareVersion3D are listed by Is3DParameter, so units without 3D do
            // not receive them.
            parameters[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read);
            parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read);
            parameters[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read);
            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read);
            parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read);
            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read);
            parameters[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read);
            // Lamp1Serial comes last here, but its place in the table does not matter to
            // IsQuadLampParameter, which tests enum values, not insertion order.
            parameters[ProjectorCommand.Lamp1Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read);

            // The Parameters getter stores this dictionary in _parameters, so it becomes the
            // single shared table.
            return parameters;
        }
        #endregion

        /// <summary>
        /// Returns a new array on each call, so a caller can change it without affecting later
        /// results. Every command without a case here yields null, including enumerated entries
        /// such as Gamma or PipMode, so check for null before use. Each list's length equals that
        /// entry's range in the table.
        /// </summary>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            switch (parameter)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] {
                      "greyvbars", "greyhbars", "aspecttest", "alignmentgrid",
                      "warpadjust", "smpte", "checker", "whitefield", "blackfield",
                      "custom1", "custom2", "custom3", "custom4", "convergence"
                    };
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.FormatterPattern:
                    return new string[] {
                      "white", "black", "green", "red", "blue", "magenta", "cyan",
                      "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens",
                      "native_white", "native_black", "native_green", "native_red",
                      "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"
                    };
                // Each two-token list below pairs with an entry whose table range is 0 to 1.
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
                // Unlisted commands get null, not an empty array.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Walks the whole table and keeps each key whose record has the given category. A category
        /// with no entries yields an empty list, never null. Keys are returned, so Input, Input2D
        /// and Input3D all come back for CommandCategory.Input even though their records share one
        /// command.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> outParameters = new List<ProjectorCommand>();
            // Results follow the dictionary's own enumeration order, not the order of categories
            // or enum values; a caller that needs a sorted list must sort it.
            foreach (var kvp in Parameters)
                if (kvp.Value.Category == category)
                    outParameters.Add(kvp.Key);
            return outParameters;
        }

        /// <summary>
        /// Keeps a key only when its flags contain every bit of the argument. For example, asking
        /// for GlobalSetting returns Gamma, whose flags are GlobalSetting | ReadWrite, but not
        /// Brightness, which has ReadWrite alone. A flags value of zero makes the test 0 == 0 true
        /// for every entry, so the whole table comes back.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> outParameters = new List<ProjectorCommand>();
            foreach (var kvp in Parameters)
                if ((kvp.Value.Flags & flags) == flags)
                    outParameters.Add(kvp.Key);
            return outParameters;
        }

        /// <summary>
        /// Applies three filters in turn: the flag test of the overload above, then the 3D test,
        /// then the lamp-count test for Lamps-category entries only. A lamp count other than 1, 2
        /// or 4 matches no branch, so such a unit gets no Lamps-category entries at all.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // A fresh list is built on each call; entries that fail a filter are simply not added.
            List<ProjectorCommand> outParameters = new List<ProjectorCommand>();
            foreach (var kvp in Parameters)
            {
                ProjectorCommand cmd = kvp.Key;
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // Passes when the unit supports 3D or the key is outside Is3DParameter's list
                    // and is not the plain Input key (typed Input3D). For example, with
                    // Is3DProjector false, Format3D and Input fail here while Input2D passes.
                    if (projector.Is3DProjector || (!Is3DParameter(cmd) && cmd != ProjectorCommand.Input))
                    {
                        // Only records whose category is Lamps face the lamp-count test; lamp
                        // serials are in Information and skip it.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // Example: with LampCount 2, Lamp2Mode and Lamp2Hours pass
                            // IsDualLampParameter, while Lamp4Mode and Lamp1Status fail and are
                            // left out.
                            if (projector.LampCount == 1 && IsSingleLampParameter(cmd))
                                outParameters.Add(kvp.Key);
                            else if (projector.LampCount == 2 && IsDualLampParameter(cmd))
                                outParameters.Add(kvp.Key);
                            else if (projector.LampCount == 4 && IsQuadLampParameter(cmd))
                                outParameters.Add(kvp.Key);
                        }
                        else
                            outParameters.Add(kvp.Key);
                    }
                }
            }
            return outParameters;
        }

        /// <summary>
        /// Uses the same three filters as GetParameters(Projector, ParameterFlags) but collects the
        /// ParameterInfo records instead of the keys. Keep the two loops in step so that the
        /// records returned here match the keys returned there.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> outParameters = new List<ParameterInfo>();
            foreach (var kvp in Parameters)
            {
                ProjectorCommand cmd = kvp.Key;
                if ((kvp.Value.Flags & flags) == flags)
                {
                    if (projector.Is3DProjector || (!Is3DParameter(cmd) && cmd != ProjectorCommand.Input))
                    {
                        // As in the key version, only the Lamps category meets the lamp-count
                        // branch, and every other category is added once it has passed the flag
                        // and 3D tests.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            if (projector.LampCount == 1 && IsSingleLampParameter(cmd))
                                outParameters.Add(kvp.Value);
                            else if (projector.LampCount == 2 && IsDualLampParameter(cmd))
                                outParameters.Add(kvp.Value);
                            else if (projector.LampCount == 4 && IsQuadLampParameter(cmd))
                                outParameters.Add(kvp.Value);
                        }
                        else
                            outParameters.Add(kvp.Value);
                    }
                }
            }
            return outParameters;
        }

        /// <summary>
        /// Selects the same entries as GetParameters(CommandCategory) but returns their records as
        /// an array; an empty category yields an empty array.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            List<ParameterInfo> outParameters = new List<ParameterInfo>();
            foreach (var kvp in Parameters)
                if (kvp.Value.Category == category)
                    outParameters.Add(kvp.Value);
            return outParameters.ToArray();
        }

        /// <summary>
        /// Gives the same token lists as GetParameterValues, case for case, again as a fresh array,
        /// or null for any other command.
        /// </summary>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] {
                        "greyvbars", "greyhbars", "aspecttest", "alignmentgrid",
                        "warpadjust", "smpte", "checker", "whitefield", "blackfield",
                        "custom1", "custom2", "custom3", "custom4", "convergence"
                    };
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.FormatterPattern:
                    return new string[] {
                        "white", "black", "green", "red", "blue", "magenta", "cyan",
                        "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens",
                        "native_white", "native_black", "native_green", "native_red",
                        "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"
                    };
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
        /// A fixed list that does not depend on CommandCategory: BoardID3D and FirmwareVersion3D
        /// are Information entries yet count as 3D, and Input3D counts while Input and Input2D do
        /// not.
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
        /// Uses numeric comparisons on ProjectorCommand, so the answer depends on the enum's
        /// declared values. Every member numbered from LampPower to Lamp1Hours inclusive counts,
        /// plus Lamp1Starts, Lamp1Serial and Lamp1Status. Reordering the enum, or inserting members between
        /// those two bounds, changes which keys a single-lamp unit gets.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            if ((parameter >= ProjectorCommand.LampPower && parameter <= ProjectorCommand.Lamp1Hours) ||
                parameter == ProjectorCommand.Lamp1Starts ||
                parameter == ProjectorCommand.Lamp1Serial ||
                parameter == ProjectorCommand.Lamp1Status)
                return true;
            return false;
        }

        /// <summary>
        /// Unlike the single-lamp and four-lamp tests, this one lists exact keys, so enum order
        /// does not affect it. Compensation and conditioning keys are not listed, so the
        /// projector-aware queries never give them to a two-lamp unit.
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
        /// Tests three numeric ranges on the enum: Lamp4Mode through Lamp4Starts, Lamp1Serial
        /// through Lamp4Serial, and Lamp1Status through Lamp4Status. All depend on declaration order, so a member added inside either
        /// span joins the four-lamp set.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            if ((parameter >= ProjectorCommand.Lamp4Mode && parameter <= ProjectorCommand.Lamp4Starts) ||
                (parameter >= ProjectorCommand.Lamp1Serial && parameter <= ProjectorCommand.Lamp4Serial) ||
                (parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status))
                return true;
            return false;
        }

        /// <summary>
        /// A hand-kept list that, as the table stands, names exactly the entries created with
        /// ParameterFlags.Read alone, so a new read-only entry must go in both places. Write-only
        /// EdgeBlendReset and every read-write entry return false.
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
                // DiscoveryStatus is in CommandCategory.None, yet it is still reported as
                // read-only.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }
            return false;
        }
    }
}
