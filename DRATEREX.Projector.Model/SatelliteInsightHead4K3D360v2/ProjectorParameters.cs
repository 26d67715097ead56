/*
 * Holds one static lookup table that describes every command this projector model exposes. For
 * each ProjectorCommand it records a category, the value type, a display label, optional numeric
 * arguments and a set of ParameterFlags. The table is built on the first read of Parameters, and
 * the same dictionary instance is returned afterwards. Both GetParameters overloads go through
 * that property, so either one triggers the build if it has not happened yet. They then filter the
 * table, one by category and one by flags, and return the matching commands as a new list. The
 * enum types recorded here are the same ones the backup file's ReadSettings casts to for its enum
 * settings.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    /// <summary>
    /// Only static members are declared, so the class is used through its type name and its table
    /// is shared by every caller.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Private variables

        /// <summary>
        /// Null until the first Parameters access fills it; afterwards it is the single table that
        /// every lookup and filter reads.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        #endregion

        #region Methods

        /// <summary>
        /// Defines all paramters, including their information as:
        /// ParameterInfo.Command  The command used for comm.
        /// ParameterInfo.Type     The type of the parameter.
        /// ParameterInfo.Category The category the parameter is placed in.
        /// ParameterInfo.Flags    The flags attached to the parameter.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are stored with the indexer rather than Add, so a repeated key would
            // silently replace the earlier entry instead of throwing; each command must therefore
            // appear on only one line below.
            Dictionary<ProjectorCommand, ParameterInfo> dic = new Dictionary<ProjectorCommand, ParameterInfo>();
            // NONE gets an entry built from the command alone, so a lookup of
            // ProjectorCommand.NONE succeeds like any other.
            dic[ProjectorCommand.NONE] = new ParameterInfo(ProjectorCommand.NONE);
            // Identity and version strings carry IsReadOnly together with StartupRetreive, while
            // the two network strings below carry IsReadOnly alone, so a flag filter on
            // StartupRetreive picks up Discovery but not LanIP or LanSubnet.
            dic[ProjectorCommand.Discovery               ] = new ParameterInfo(CommandCategory.Communication    , ProjectorCommand.Discovery               , typeof(string             ), "Discovery"                                 ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.IsReadOnly);
            dic[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.IsReadOnly);
            dic[ProjectorCommand.VideoSoftwareVersion    ] = new ParameterInfo(CommandCategory.Firmware         , ProjectorCommand.VideoSoftwareVersion    , typeof(string             ), "Video Software Version"                    ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.VideoBoardId            ] = new ParameterInfo(CommandCategory.Firmware         , ProjectorCommand.VideoBoardId            , typeof(string             ), "Video Board Id"                            ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            // Most writable settings from here on combine AutoRefresh with StartupRestore, and
            // many also carry HasSpecialOrder; the Type given here, InputMLS360, is the one
            // ReadSettings in the backup file casts the Input value to.
            dic[ProjectorCommand.Input                   ] = new ParameterInfo(CommandCategory.Input            , ProjectorCommand.Input                   , typeof(InputMLS360        ), "Input source"                              ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.FormatterPattern         ] = new ParameterInfo(CommandCategory.Input            , ProjectorCommand.FormatterPattern         , typeof(FormatterPatternMLS), "Test Pattern"                               ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // Integer entries may take extra numeric arguments between the label and the flags,
            // here 1 and 4. Some pass two numbers and some pass three (Brightness passes -50, 50
            // and 0), so each call matches a ParameterInfo constructor that takes that many extra
            // values.
            dic[ProjectorCommand.NumberOfMLS                  ] = new ParameterInfo(CommandCategory.Input            , ProjectorCommand.NumberOfMLS                  , typeof(int                ), "Number of MLS"                            ,1,4          ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Freeze                  ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.Freeze                  , typeof(bool               ), "Freeze state"                              ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Brightness              ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.Brightness              , typeof(int                ), "Brightness"                          ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Contrast                ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.Contrast                , typeof(int                ), "Contrast"                            ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // GAMMA carries HasSpecialOrder while Brightness, Contrast, Saturation and Hue do not,
            // so a flag filter on HasSpecialOrder includes GAMMA but none of those four.
            dic[ProjectorCommand.GAMMA                   ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.GAMMA                   , typeof(int                ), "Gamma"                                    ,10,30,                         ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Saturation              ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.Saturation              , typeof(int                ), "Saturation"                          ,-50,50,                        ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Hue                     ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.Hue                     , typeof(int                ), "Hue"                                 ,-50,50,                        ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The five colour targets and the sensor hold int arrays, unlike the float arrays used
            // for CSCMatrix and the TCGD/MCGD data further down.
            dic[ProjectorCommand.ColorTarget0            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.ColorTarget0            , typeof(int[]              ), "Color Target.0"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ColorTarget1            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.ColorTarget1            , typeof(int[]              ), "Color Target.1"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ColorTarget2            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.ColorTarget2            , typeof(int[]              ), "Color Target.2"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ColorTarget3            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.ColorTarget3            , typeof(int[]              ), "Color Target.3"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ColorTarget4            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.ColorTarget4            , typeof(int[]              ), "Color Target.4"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ColorSensor             ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.ColorSensor             , typeof(int[]              ), "Colour Sensor"                             ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // ColorSensorType is a plain string and lacks HasSpecialOrder, unlike the sensor array
            // above it.
            dic[ProjectorCommand.ColorSensorType         ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.ColorSensorType         , typeof(string             ), "Colour Sensor Type"                          ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Gamut              ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.Gamut              , typeof(GamutMLS4k      ), "Gamut"                                     ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ColorSamplingFormat     ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.ColorSamplingFormat     , typeof(ColorSamplingFormat), "Color Sampling Format"                    ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // CSCMatrix holds a float array even though it shares the ColorTarget category with
            // the int-array targets.
            dic[ProjectorCommand.CSCMatrix        ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.CSCMatrix        , typeof(float[]            ), "Colorspace Matrix"                         ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // ColorspacePresets sits in CommandCategory.ColorSpace while CSCMatrix and the other
            // colour entries are in ColorTarget, so GetParameters(CommandCategory.ColorSpace)
            // includes the presets but not the matrix.
            dic[ProjectorCommand.ColorspacePresets    ] = new ParameterInfo(CommandCategory.ColorSpace       , ProjectorCommand.ColorspacePresets    , typeof(CSCPresetMLS       ), "Colorspace Presets"                        ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The six gain and lift entries repeat the Brightness argument pattern of -50, 50 and
            // 0, and all share the ColorTarget category.
            dic[ProjectorCommand.RedGain     ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.RedGain     , typeof(int                ), "Red gain"                          ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.RedLift  ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.RedLift  , typeof(int                ), "Red lift"                          ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.BlueGain    ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.BlueGain    , typeof(int                ), "Blue gain"                         ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.BlueLift  ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.BlueLift  , typeof(int                ), "Blue lift"                         ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.GreenGain   ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.GreenGain   , typeof(int                ), "Green gain"                        ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.GreenLift  ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.GreenLift  , typeof(int                ), "Green lift"                        ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ScalerEnabled           ] = new ParameterInfo(CommandCategory.Scaler           , ProjectorCommand.ScalerEnabled           , typeof(bool               ), "Enable Scaler"                             ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ScalerCoordinates            ] = new ParameterInfo(CommandCategory.Scaler           , ProjectorCommand.ScalerCoordinates            , typeof(string             ), "Scaler Coords"                             ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // Within the ThreeD category only DarkTime3D and the five sync entries carry
            // HasSpecialOrder, and those six are the ones the backup file writes inside its
            // Is3DProjector block; Enable3D, Format3D, FrameMultiplier3D and Dominance3D do not.
            dic[ProjectorCommand.Enable3D                ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.Enable3D                , typeof(bool               ), "Enables 3D"                          ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Format3D                ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.Format3D                , typeof(Format3DMLS        ), "3D Format"                           ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.FrameMultiplier3D       ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.FrameMultiplier3D       , typeof(FrameMultiplier3D  ), "3D Frame rate multiplier"             ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.DarkTime3D              ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.DarkTime3D              , typeof(DarkTime3DMLS      ), "3D Dark time"                        ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Dominance3D             ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.Dominance3D             , typeof(Dominance3DMLS     ), "3D Dominance"                        ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SynchOffset3D           ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SynchOffset3D           , typeof(int                ), "3D sync offset"                  ,-5000,5000,                    ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The two sync enable entries are typed bool yet still pass 0 and 1. They therefore go
            // through a constructor with extra numeric arguments rather than the plain form used
            // by Freeze or Segmentation.
            dic[ProjectorCommand.SyncOutEnabled3D         ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SyncOutEnabled3D         , typeof(bool               ), "3D Sync Out Enable"                ,0,1,                           ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SyncOutPolarity3D       ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SyncOutPolarity3D       , typeof(SyncPolarity3D     ), "3D Sync Out Polarity"                ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SyncInEnabled3D          ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SyncInEnabled3D          , typeof(bool               ), "3D Sync In Enable"                 ,0,1,                           ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SyncInPolarity3D        ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SyncInPolarity3D        , typeof(SyncPolarity3D     ), "3D Sync In Polarity"                 ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // These three float-array tables are the last values the backup file writes and reads,
            // through its array helpers.
            dic[ProjectorCommand.TCGD1Data               ] = new ParameterInfo(CommandCategory.Ddg              , ProjectorCommand.TCGD1Data               , typeof(float[]            ), "TCGD1 Data"                                ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.TCGD2Data               ] = new ParameterInfo(CommandCategory.Ddg              , ProjectorCommand.TCGD2Data               , typeof(float[]            ), "TCGD2 Data"                                ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.MCGDData                ] = new ParameterInfo(CommandCategory.Ddg              , ProjectorCommand.MCGDData                , typeof(float[]            ), "MCGD data"                                 ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // SCurvePower and the array layout entries below are in the Command category;
            // SCurvePower passes 10, 25 and 10, and the array sizes pass 1, 4 and 1.
            dic[ProjectorCommand.SCurvePower             ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.SCurvePower             , typeof(int                ), "S-Curve Power"                       , 10,25 , 10  ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Segmentation            ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.Segmentation            , typeof(bool               ), "Segmentation"                        ,               ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ArrayHeight             ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.ArrayHeight             , typeof(int                ), "Array height"                        , 1,4,  1       ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ArrayWidth              ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.ArrayWidth              , typeof(int                ), "Array width"                         , 1,4,  1       ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The array position entries pass only two numbers, 0 and 3, with no third value,
            // unlike width and height above.
            dic[ProjectorCommand.ArrayHSet               ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.ArrayHSet               , typeof(int                ), "Array H-Position"                    ,0,3,           ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ArrayVSet               ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.ArrayVSet               , typeof(int                ), "Array V-Position"                    ,0,3,           ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // FactoryProtect is the only entry here placed in CommandCategory.FactoryProtect.
            dic[ProjectorCommand.FactoryProtect          ] = new ParameterInfo(CommandCategory.FactoryProtect   , ProjectorCommand.FactoryProtect          , typeof(bool               ), "Factory Protect"                       ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.BlankingCoordinates            ] = new ParameterInfo(CommandCategory.Installation     , ProjectorCommand.BlankingCoordinates            , typeof(string             ), "Blanking Coords"                           ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.OSDMenuPos         ] = new ParameterInfo(CommandCategory.Menu             , ProjectorCommand.OSDMenuPos         , typeof(OSDMenuPositionMLS  ), "OSD Menu Position"                     ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // LaserPower passes 0, 100 and 50 and, like Orientation, PicMute and Power below,
            // carries HasSpecialOrder, whereas HighAltitude, IREnable and IRAddress do not.
            dic[ProjectorCommand.LaserPower              ] = new ParameterInfo(CommandCategory.Laser            , ProjectorCommand.LaserPower              , typeof(int                ), "Laser power"             ,0,100, 50  ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Orientation             ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.Orientation             , typeof(Orientation1        ), "Orientation"                    ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.HighAltitude            ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.HighAltitude            , typeof(bool               ), "High Altitude"                       ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.IREnable                ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.IREnable                , typeof(bool               ), "IR Enable"                           ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // IRAddress passes only two numbers, 0 and 255.
            dic[ProjectorCommand.IRAddress                  ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.IRAddress                  , typeof(int                ), "IR Address"             ,0,255          ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.PicMute             ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.PicMute             , typeof(bool               ), "Picture Mute"                        ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.Power             ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.Power             , typeof(bool               ), "Power status"                        ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The status rows split into two flag groups: identity strings here get
            // StartupRetreive, while the counters and temperatures from StandbyHours onward get
            // AutoRefresh instead.
            dic[ProjectorCommand.ModelName               ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.ModelName               , typeof(string             ), "Model name"                                ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.LensVersion             ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.LensVersion             , typeof(string             ), "Lens version"                              ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.RouterVersion           ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.RouterVersion           , typeof(string             ), "Router version"                            ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            // BoardID is the only status entry typed int; the hour, cycle and temperature readings
            // are all stored as strings.
            dic[ProjectorCommand.BoardID                 ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.BoardID                 , typeof(int                ), "Board ID"                                   ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.SequenceVersion    ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.SequenceVersion    , typeof(string             ), "Formatter seq version"                     ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.SerialNumber            ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.SerialNumber            , typeof(string             ), "Serial number"                             ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.SoftwareVersion         ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.SoftwareVersion         , typeof(string             ), "Software Version"                          ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.FactoryROMVersion           ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.FactoryROMVersion           , typeof(string             ), "Factory ROM version"                       ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.FirmwareVersion         ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.FirmwareVersion         , typeof(string             ), "Firmware Version"                          ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            // These six readings carry IsReadOnly with AutoRefresh but not StartupRetreive, so a
            // StartupRetreive filter leaves them out while an AutoRefresh filter includes them.
            dic[ProjectorCommand.StandbyHours            ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.StandbyHours            , typeof(string             ), "Standby Hours"                             ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.InterlockStatus               ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.InterlockStatus               , typeof(string             ), "Interlock Status"                          ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.PowerCycles       ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.PowerCycles       , typeof(string             ), "Power Cycles"                                ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.DMDTemp                 ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.DMDTemp                 , typeof(string             ), "DMD temperature"                           ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.InLetTemp               ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.InLetTemp               , typeof(string             ), "Inlet temperature"                         ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.ExhaustTemp             ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.ExhaustTemp             , typeof(string             ), "Exhaust temperature"                       ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);

            // The new dictionary goes back to the Parameters getter, which keeps it for reuse.
            return dic;
        }

        /// <summary>
        /// Retrieves a list of paramters belonging to a category
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A new list is built on every call, so callers may change it without affecting the
            // table.
            List<ProjectorCommand> param = new List<ProjectorCommand>();
            // Results follow the dictionary's enumeration order, which Dictionary does not promise
            // to match the insertion order above; a category with no entries yields an empty list.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Compared with ==, so only entries with exactly this category value are returned.
                if (pair.Value.Category == category)
                {
                    param.Add(pair.Key);                
                }
            }
            return param;
        }

        /// <summary>
        /// Retrieves a list of paramters with certain flags
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Walks the table the same way as the category overload, but tests the entry's flags
            // instead.
            List<ProjectorCommand> param = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Every requested bit must be present, and extra bits on the entry are allowed:
                // asking for AutoRefresh | StartupRestore matches Brightness, which has both, but
                // not StandbyHours, which has AutoRefresh without StartupRestore. Passing 0 makes
                // the test true for every entry, so the whole table is returned.
                if ((pair.Value.Flags & flags) == flags)
                {
                    param.Add(pair.Key);                
                }
            }
            return param;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Returns the shared dictionary itself, not a copy, so an entry changed or added through
        /// it is seen by every later lookup and filter.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The first access builds the table; later accesses reuse the stored instance.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
        #endregion
    }
}
