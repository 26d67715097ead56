/*
 * Builds a single static dictionary on first demand and answers queries over it for the rest of
 * the program. The dictionary maps each projector command key to its ParameterInfo descriptor.
 * Every query method reads through the Parameters property, so no caller has to build the table
 * first, and all callers see the same shared instance. The filtering methods apply three tests in
 * a fixed order: a flag-mask subset test, a 3D test against the unit, and, only for entries in the
 * Lamps category, a lamp-count test. Separate switch-based helpers supply the text values some
 * enumerated settings accept, and classify commands as 3D, lamp-specific or read-only without
 * consulting the table's own flags.
 */
using System.Collections.Generic;

using DRATEREX.Projector.Warp;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7402D
{
    #region ProjectorParameters
    //================================================================================
    //	                                                       ProjectorParameters
    //================================================================================
    public sealed class ProjectorParameters
    {
        #region Fields
        //================================================================================
        //	Fields
        //================================================================================
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        #endregion Fields

        #region Properties
        //================================================================================
        //	Properties
        //================================================================================
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The null check is the only thing that triggers construction, so the first access
                // from any query method below pays the cost of building the whole table.
                if (_parameters == null)
                {
                    // Construction runs on the first access that finds the field null; nothing in
                    // this class ever sets it back to null.
                    _parameters = CreateParameterTable();
                }
                // Returns the live dictionary rather than a copy, so an entry added or replaced by
                // a caller is seen by every later query in this class.
                return _parameters;
            }
        }
        #endregion Public Properties


        //================================================================================
        //	CreateParameterTable
        //================================================================================
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are stored through the indexer rather than Add, so assigning the same key
            // twice keeps the later assignment instead of throwing; a duplicated key further down
            // would silently override an earlier line.
            Dictionary<ProjectorCommand, ParameterInfo> pt = new Dictionary<ProjectorCommand, ParameterInfo>();

            // The Invalid key gets a descriptor built from the command alone, with none of the
            // category, type, label, range or flags given to every other entry; a lookup of
            // Invalid still finds an entry rather than a missing key.
            pt[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);
            // Discovery status is readable only and carries no bounds because its value is text.
            pt[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);
            // Colour temperature sits in category None, so a category query for any real group
            // never returns it; its enumerated type is paired with the range 0 to 3.
            pt[ProjectorCommand.ColorTemp] = new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite);

            //  Input ---------------------------------------------------
            pt[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The Input, Input2D and Input3D keys all store ProjectorCommand.Input as their
            // command, so the three descriptors address one setting and differ only in key,
            // enumerated type and upper bound; looking up Input2D yields type Input2D with range 0
            // to 8.
            pt[ProjectorCommand.Input2D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The 3D variant widens the range to 0 to 11 and uses the Input3D type; because
            // Is3DParameter lists this key, the projector-aware queries include it only for 3D
            // units, while Input and Input2D appear for every unit.
            pt[ProjectorCommand.Input3D] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Test pattern has range 0 to 13, and the two value lookups below return exactly
            // fourteen names for this command; the counts currently agree, 14 each.
            pt[ProjectorCommand.TestPattern] = new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //  Input Config --------------------------------------------
            pt[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Every input-configuration entry uses Read, Write and GlobalSetting together, so a
            // flag query for GlobalSetting returns all of them.
            pt[ProjectorCommand.ComponentSyncType] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Boolean entries here mostly use the overload without bounds, unlike CCSEnabled and
            // Conditioning further down, which pass 0 to 1 explicitly.
            pt[ProjectorCommand.DviBoostEq] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.DviPort] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // HDMI/DVI colour space and range each allow three values, 0 to 2, while DVI port and
            // 3G SDI stream allow two, 0 to 1.
            pt[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.DigitalRange] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Stream3GSDI] = new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //  Image ---------------------------------------------------
            pt[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite);
            // Picture adjustments use a symmetric -50 to 50 range and the ReadWrite flag value
            // instead of the three-flag combination, so a mask containing GlobalSetting matches
            // them only if ReadWrite itself includes that bit.
            pt[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite);
            // Black level offset is a two-value enumeration and, like the rest of this group
            // except Gamma, is ReadWrite.
            pt[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite);
            // Gamma is the only Image entry marked GlobalSetting, so a flag query splits this
            // group in two.
            pt[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //  Color --------------------------------------------------
            pt[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The three DMD status switches are boolean and global, while each colour's gain and
            // lift are ReadWrite integers from -50 to 50; a flag query therefore separates the
            // switches from the gains within this category.
            pt[ProjectorCommand.RedDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.BlueDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.GreenDmd] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite);

            //  Size & Position -------------------------------------------
            pt[ProjectorCommand.VPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            // Position uses ModalSetting instead of GlobalSetting; among entries built with
            // explicit flags, only these two and the aspect lock and size entries further down
            // carry it, so a ModalSetting query returns that small set.
            pt[ProjectorCommand.HPosition] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            //  Geometry -----------------------------------------------
            pt[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite);
            // Overscan is an enumeration bounded 0 to 3, while pin barrel on the next line is a
            // plain global integer from -20 to 20.
            pt[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.PinBarrel] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //  Sharpness ----------------------------------------------
            pt[ProjectorCommand.Detail] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite);
            // Detail enhancement starts at 0 and runs to 100, unlike the symmetric integers and
            // small enumerations around it; all of these share the VideoFilters category.
            pt[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite);
            // Luma and chroma filter levels allow three values, 0 to 2, while the MPEG and TRNR
            // filter levels allow four, 0 to 3.
            pt[ProjectorCommand.LumaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.ChromaSharpness] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.MosquitoNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite);
            // Cross-colour suppression is boolean yet uses the bounded overload with 0 to 1.
            pt[ProjectorCommand.CCSEnabled] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.RecursiveNR] = new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite);

            //  3D
            pt[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite);
            // The 3D format range 0 to 4 covers exactly the five text values listed for Format3D
            // in the value lookups.
            pt[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite);
            // The frame multiplier is the only 3D entry whose range starts at 1 rather than 0.
            pt[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Dominance has range 0 to 1, matching its two text values, left and right.
            pt[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite);
            // Sync offset is a signed integer from -15 to 15; like dark time and polarity it is
            // global, whereas enable, format, multiplier and dominance are ReadWrite.
            pt[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.SynchPolarity3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //  PIP ----------------------------------------------------
            pt[ProjectorCommand.PipInput] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // PIP input, mode, position and size are enumerations with ranges 0 to 7, 0 to 3, 0 to
            // 4 and 0 to 2, and the whole PIP group is global.
            pt[ProjectorCommand.PipMode] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.PipPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.PipSize] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Both PIP position entries pass a third value, 50, after the 0 to 100 range, through
            // the overload taking one more integer than the plain bounded form. The same overload
            // is used for lamp power, compensation, conditioning, S-curve power, array size,
            // aspect lock, H and V size, warp input and vertical mode, and in every case the extra
            // value lies inside the range.
            pt[ProjectorCommand.PipVPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.PipHPosition] = new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //  VGA Setup -----------------------------------------------
            pt[ProjectorCommand.VGASamples] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.VGAPhase] = new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite);

            //  Lamps ------------------------------------------------
            pt[ProjectorCommand.Lamp1Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read);
            pt[ProjectorCommand.Lamp2Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read);
            pt[ProjectorCommand.Lamp3Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read);
            pt[ProjectorCommand.Lamp4Status] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read);

            // Compensation mode, compensation amount and conditioning are Lamps entries not named
            // by IsDualLampParameter, so a two-lamp unit drops them from the projector-aware
            // queries; compensation mode has the text values auto and manual.
            pt[ProjectorCommand.CompensationMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite);
            // Compensation spans 0 to 200 with 100 as its extra value; conditioning on the next
            // line is a boolean that still uses the bounded form, with extra value 1.
            pt[ProjectorCommand.Compensation] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite);
            pt[ProjectorCommand.Conditioning] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite);
            // Hours and strike counts are unbounded integers and readable only;
            // IsReadOnlyParameter lists all eight separately from these flags.
            pt[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp1Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp2Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp3Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp3Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp4Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp4Starts] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read);
            // Lamp2Mode and Lamp4Mode both store ProjectorCommand.LampMode, so they are two
            // descriptions of one setting: type Lamp2Mode with range 0 to 3 here, and type
            // Lamp4Mode with range 0 to 17 on the next line, chosen by key.
            pt[ProjectorCommand.Lamp2Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // IsSingleLampParameter accepts every command from Lamp2Mode through Lamp4Mode
            // inclusive, so a one-lamp unit receives both lamp-mode keys, while
            // IsDualLampParameter names only Lamp2Mode.
            pt[ProjectorCommand.Lamp4Mode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lamp power is bounded 60 to 100 with extra value 100, and is one of the Lamps
            // entries a two-lamp unit keeps.
            pt[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // The colour data entries are typed as float arrays, carry no bounds and make up the
            // ColorMax category on their own.
            pt[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // warp --------------------------------------------------
            pt[ProjectorCommand.GeometryEngine] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(DRATEREX.Projector.Warp.GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Rotation accepts -180 to 180 inclusive; both keystone values on the lines after the
            // slot accept -50 to 50.
            pt[ProjectorCommand.Rotation] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Warp slot is an enumeration with nine values, 0 to 8, typed like the geometry engine
            // through the fully qualified Warp namespace.
            pt[ProjectorCommand.WarpSlot] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(DRATEREX.Projector.Warp.WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The eight corner coordinates share the range -500 to 500, one X and one Y for each
            // of lower-left, lower-right, upper-left and upper-right.
            pt[ProjectorCommand.Corner4LLX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4LLY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4LRX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4LRY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4ULX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4ULY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4URX] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Corner4URY] = new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Overlay, input and freeze belong to the WarpSlot category, not Warp, so a query for
            // Warp does not return them.
            pt[ProjectorCommand.WarpOverlay] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Warp input pairs the range 0 to 1 with an extra value of 0 and with the text values
            // main and sub.
            pt[ProjectorCommand.WarpInput] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(DRATEREX.Projector.Warp.WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.WarpFreeze] = new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //IMM (Edge Blend) ----------------------------------------------
            pt[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Reset is the only entry built with Write alone, so any flag mask containing Read
            // excludes it; its integer argument runs 1 to 7, and IsReadOnlyParameter returns false
            // for it.
            pt[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write);

            // The nine BLU levels share 0 to 63 and sit in EdgeBlendBLU; the entry keyed UnBlended
            // carries the label for the middle region.
            pt[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            pt[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Right-hand corners use negative ranges, -100 to 0, while left-hand corners use 0 to
            // 100, in both the X group and the Y group.
            pt[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            pt[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Blend widths run 0 to 720 for top and bottom and 0 to 1280 for left and right, all
            // in EdgeBlendWidth.
            pt[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Power, shutter and freeze are boolean Status entries, all readable, writable and
            // global.
            pt[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // These entries come after the Status block but still carry CommandCategory.EdgeBlend,
            // and category queries select by that field, not by position; dictionary enumeration
            // order is not guaranteed, so callers should not rely on the order of lines here.
            // S-curve power spans 10 to 25 with extra value 10.
            pt[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Segmentation is boolean and uses the overload without bounds.
            pt[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Array height and width each run 1 to 4 with extra value 1, while the H and V
            // positions within the array run 0 to 3.
            pt[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //  Size/Position ----------------------------------------------
            pt[ProjectorCommand.SizePosEnable] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite);
            // The scope setting is global and accepts global or modal; the enable flag before it
            // uses ReadWrite instead.
            pt[ProjectorCommand.SizePosScope] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Aspect lock is a boolean with bounds 0 to 1 and extra value 1, and is modal like the
            // sizes that follow.
            pt[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            // H and V size range from 50 to 5000 with extra value 1000 and are modal, like the
            // positions in the earlier block; both blocks share CommandCategory.SizePosition.
            pt[ProjectorCommand.HSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
            pt[ProjectorCommand.VSize] = new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

            // Blanking ----------------------------------------------
            pt[ProjectorCommand.BlankingEnable] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(bool), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Blanking top and bottom span 0 to 100, while left and right span 0 to 255; these are
            // a different category from the edge-blend widths, whose labels read almost the same.
            pt[ProjectorCommand.BlankingTop] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(int), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlankingBottom] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(int), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlankingLeft] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(int), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.BlankingRight] = new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(int), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            //Network-----------
            pt[ProjectorCommand.ControlIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite);
            // Addresses and subnets are plain strings with no bounds, so the table places no
            // constraint on their format.
            pt[ProjectorCommand.ControlSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite);
            // The DHCP switches are booleans, and like the address strings every network entry is
            // ReadWrite.
            pt[ProjectorCommand.ControlDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite);
            pt[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
            pt[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
            pt[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

            //Diagnostics -------------------------------------------
            pt[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read);
            // Both temperatures are unbounded integers and readable only.
            pt[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read);

            //Setup-------------------------------------------
            pt[ProjectorCommand.SystemConfig] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            pt[ProjectorCommand.Latency] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Orientation allows four values, 0 to 3.
            pt[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // IR address is the only Setup entry using ReadWrite instead of the global
            // combination; it spans 0 to 255.
            pt[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite);
            // Vertical mode has range 0 to 1 with extra value 0, and the text values vertical and
            // normal.
            pt[ProjectorCommand.VerticalMode] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Formatter pattern spans 0 to 21, matching the 22 text values in the lookups below.
            pt[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

            // Information
            pt[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read);
            // Information entries are all readable only; most are strings, and the two board IDs
            // are integers.
            pt[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read);
            // Lamp serial numbers are Information entries, so the projector-aware queries never
            // pass them to the lamp-count helpers, and every unit sees all four even though those
            // helpers name serial numbers.
            pt[ProjectorCommand.Lamp4Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp3Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read);
            pt[ProjectorCommand.Lamp2Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read);
            pt[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read);
            // BoardID3D and FirmwareVersion3D are listed by Is3DParameter, so they are dropped for
            // non-3D units despite being Information entries, because the 3D check runs before the
            // category check.
            pt[ProjectorCommand.BoardID3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read);
            pt[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read);
            pt[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read);
            pt[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read);
            pt[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read);
            pt[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read);
            pt[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read);
            // Lamp1Serial is added last, apart from the other serial numbers; insertion position
            // has no effect on lookups by key.
            pt[ProjectorCommand.Lamp1Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read);
            // The finished dictionary is returned as it is and becomes the shared table behind
            // Parameters.
            return pt;
        }


        //================================================================================
        //	GetParameterValues
        //================================================================================
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Each call builds a fresh array, so a caller may change the result without affecting
            // later calls; commands not listed fall through to null rather than an empty array.
            switch (parameter)
            {
                case ProjectorCommand.TestPattern:
                    // Fourteen names, one for each value in the table range 0 to 13.
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };

                case ProjectorCommand.Format3D:
                    // Five names, matching the table range 0 to 4.
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };

                case ProjectorCommand.FormatterPattern:
                    // Twenty-two names, matching the table range 0 to 21.
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };

                case ProjectorCommand.Dominance3D:
                    // Each two-name list belongs to a setting whose table range is 0 to 1.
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
            // Any other command, including enumerated ones such as Gamma or Gamut, returns null,
            // so callers must check before indexing.
            return null;
        }

        //================================================================================
        //	GetParameters
        //================================================================================
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            List<ProjectorCommand> pl = new List<ProjectorCommand>();
            // Reads through Parameters, so the table is built here if no earlier call has done so.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // Collects keys, not stored commands, so a query for the Input category returns
                // Input, Input2D and Input3D separately even though their descriptors share one
                // command; an unmatched category yields an empty list, never null.
                if (kvp.Value.Category == category)
                {
                    pl.Add(kvp.Key);
                }
            }
            return pl;
        }

        //================================================================================
        //	GetParameters
        //================================================================================
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> pl = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                // A key qualifies when its descriptor has every bit of the mask, and extra bits
                // are allowed. For example, Read | GlobalSetting matches Input (Read, Write,
                // GlobalSetting) but not Lamp1Status (Read only), and a zero mask matches every
                // entry.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    pl.Add(kvp.Key);
                }
            }
            return pl;
        }

        //================================================================================
        //	GetParameters
        //================================================================================
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> pl = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand parameter = kvp.Key;
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // A non-3D unit loses only the keys Is3DParameter lists, whatever their
                    // category, and a 3D unit keeps them all.
                    if (projector.Is3DProjector || !Is3DParameter(parameter))
                    {
                        // Only Lamps-category entries go through the lamp-count checks; everything
                        // else that passed the first two tests is added directly.
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            // LampCount is compared with 1, 2 and 4 only, so any other count, such
                            // as 0 or 3, adds no Lamps entries at all.
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            {
                                pl.Add(kvp.Key);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            {
                                // Example: on a two-lamp unit, Lamp2Mode, LampPower, Lamp1Hours,
                                // Lamp2Hours, Lamp1Starts and Lamp2Starts survive, while
                                // Lamp3Hours, Lamp4Mode, the four status entries, compensation and
                                // conditioning are dropped.
                                pl.Add(kvp.Key);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            {
                                // The quad test compares enum positions, so which lamp entries a
                                // four-lamp unit keeps depends on the declaration order of
                                // ProjectorCommand.
                                pl.Add(kvp.Key);
                            }
                        }
                        else
                        {
                            pl.Add(kvp.Key);
                        }
                    }
                }
            }
            return pl;
        }

        //================================================================================
        //	GetParameterInfo
        //================================================================================
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> pil = new List<ParameterInfo>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
            {
                ProjectorCommand parameter = kvp.Key;
                // Applies the same three filters, in the same order, as the key-returning overload
                // above, and differs only in collecting descriptors; a change to one filter must
                // be mirrored in the other to keep the two results aligned.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    if (projector.Is3DProjector || !Is3DParameter(parameter))
                    {
                        if (kvp.Value.Category == CommandCategory.Lamps)
                        {
                            if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
                            {
                                // The descriptors returned for Input2D and Input3D both report
                                // command Input, so callers that need to tell them apart must use
                                // the type or range, not the command.
                                pil.Add(kvp.Value);
                            }
                            else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
                            {
                                pil.Add(kvp.Value);
                            }
                            else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
                            {
                                pil.Add(kvp.Value);
                            }
                        }
                        else
                        {
                            pil.Add(kvp.Value);
                        }
                    }
                }
            }
            return pil;
        }

        //================================================================================
        //	GetParameterInfo
        //================================================================================
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // The only query here that returns an array rather than a list; an unknown category
            // yields an empty array.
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

        //================================================================================
        //	GetCommandValues
        //================================================================================
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Returns the same lists as GetParameterValues, value for value, building a new array
            // on each call; the two switches are separate copies, so editing one list leaves the
            // other unchanged.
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
            }
            // Null for every other command, as in GetParameterValues.
            return null;
        }

        //================================================================================
        //	Is3DParameter
        //================================================================================
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // Covers all seven Settings3D entries plus Input3D and the two 3D information entries;
            // a new 3D setting added to the table is shown to non-3D units unless it is also
            // listed here.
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
            // Everything else, including plain Input and Input2D, counts as non-3D.
            return false;
        }

        //================================================================================
        //	IsSingleLampParameter
        //================================================================================
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Uses ordinal comparisons on ProjectorCommand, so the result covers every command
            // declared between Lamp2Mode and Lamp4Mode inclusive; reordering or inserting enum
            // members changes what a one-lamp unit sees.
            if ((parameter >= ProjectorCommand.Lamp2Mode && parameter <= ProjectorCommand.Lamp4Mode)
                || parameter == ProjectorCommand.Lamp1Starts
                || parameter == ProjectorCommand.Lamp1Serial
                || parameter == ProjectorCommand.Lamp1Status) { return true; }
            return false;
        }

        //================================================================================
        //	IsDualLampParameter
        //================================================================================
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Unlike the single-lamp and quad-lamp tests, this one names each command explicitly,
            // so it does not depend on enum order; the serial entries it lists are in the
            // Information category and never reach this test from the projector-aware queries.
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

        //================================================================================
        //	IsQuadLampParameter
        //================================================================================
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Three inclusive ordinal ranges, Lamp4Mode to Lamp2Starts, Lamp1Serial to
            // Lamp4Serial and Lamp1Status to Lamp4Status; all depend on the enum order of ProjectorCommand, not on the
            // order of the table.
            if ((parameter >= ProjectorCommand.Lamp4Mode && parameter <= ProjectorCommand.Lamp2Starts)
                || (parameter >= ProjectorCommand.Lamp1Serial && parameter <= ProjectorCommand.Lamp4Serial)
                || (parameter >= ProjectorCommand.Lamp1Status && parameter <= ProjectorCommand.Lamp4Status)) { return true; }
            return false;
        }

        //===================================================================
        //	IsReadOnlyParameter
        //===================================================================
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // Answers from a fixed list rather than from the table flags. The list currently names
            // exactly the entries built with Read alone, so a new read-only entry must be added in
            // both places to keep them in step.
            switch (parameter)
            {
                case ProjectorCommand.Lamp1Hours: case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours: case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts: case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts: case ProjectorCommand.Lamp4Starts:
                case ProjectorCommand.SoftwareVersion: case ProjectorCommand.BoardID:
                case ProjectorCommand.FirmwareVersion: case ProjectorCommand.FactoryROMVersion:
                case ProjectorCommand.LensVersion: case ProjectorCommand.BoardID3D:
                case ProjectorCommand.FirmwareVersion3D: case ProjectorCommand.SequenceVersion:

                case ProjectorCommand.ModelName: case ProjectorCommand.Serial:
                case ProjectorCommand.Lamp1Serial: case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial: case ProjectorCommand.Lamp4Serial:

                case ProjectorCommand.InLetTemp: case ProjectorCommand.DMDTemp:
                case ProjectorCommand.Lamp1Status: case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status: case ProjectorCommand.Lamp4Status:
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }
            // Returns false for every command not listed, including Invalid and the write-only
            // EdgeBlendReset.
            return false;
        }
    }
    #endregion ProjectorParameters
}
