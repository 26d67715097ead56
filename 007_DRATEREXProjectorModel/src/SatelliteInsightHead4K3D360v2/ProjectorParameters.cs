using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    /// <summary>
    /// Table of every setting this model supports: category, value type, display name, optional
    /// numeric bounds and behaviour flags.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Private variables

        /// <summary>
        /// Built on first access through Parameters and shared by all callers from then on.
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
            // Each entry is set with the indexer. Listing a command twice silently replaces the
            // earlier entry, with no error.
            Dictionary<ProjectorCommand, ParameterInfo> dic = new Dictionary<ProjectorCommand, ParameterInfo>();
            // NONE gets an entry that carries only its command, so a lookup by NONE still finds a
            // key.
            dic[ProjectorCommand.NONE] = new ParameterInfo(ProjectorCommand.NONE);
            // Read-only identity and version values are fetched at startup and never restored.
            dic[ProjectorCommand.DISCOVERY               ] = new ParameterInfo(CommandCategory.Communication    , ProjectorCommand.DISCOVERY               , typeof(string             ), "Discovery"                                 ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.VIDEOSOFTWAREVERSION    ] = new ParameterInfo(CommandCategory.Firmware         , ProjectorCommand.VIDEOSOFTWAREVERSION    , typeof(string             ), "Video Software Version"                    ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.VIDEOBOARDID            ] = new ParameterInfo(CommandCategory.Firmware         , ProjectorCommand.VIDEOBOARDID            , typeof(string             ), "Video Board Id"                            ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            // Restorable settings combine AutoRefresh with StartupRestore. HasSpecialOrder is set
            // on only some of them, so GetParameters with that flag returns a subset.
            dic[ProjectorCommand.INPUT                   ] = new ParameterInfo(CommandCategory.Input            , ProjectorCommand.INPUT                   , typeof(InputMLS360        ), "Input source"                              ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.INTERNALPATTERN         ] = new ParameterInfo(CommandCategory.Input            , ProjectorCommand.INTERNALPATTERN         , typeof(FormatterPatternMLS), "Test Pattern"                               ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // For int settings, the two numbers after the name are the lower and upper bound. Here
            // that means 1 to 4.
            dic[ProjectorCommand.NUMMLS                  ] = new ParameterInfo(CommandCategory.Input            , ProjectorCommand.NUMMLS                  , typeof(int                ), "Number of MLS"                            ,1,4          ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.FREEZE                  ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.FREEZE                  , typeof(bool               ), "Freeze state"                              ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // A third number follows the bounds on some entries and is passed as an extra value.
            // For Brightness that is 0, inside its -50 to 50 range.
            dic[ProjectorCommand.BRIGHTNESS              ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.BRIGHTNESS              , typeof(int                ), "Brightness"                          ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.CONTRAST                ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.CONTRAST                , typeof(int                ), "Contrast"                            ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // Gamma has a range of 10 to 30 but no third value.
            dic[ProjectorCommand.GAMMA                   ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.GAMMA                   , typeof(int                ), "Gamma"                                    ,10,30,                         ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SATURATION              ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.SATURATION              , typeof(int                ), "Saturation"                          ,-50,50,                        ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.HUE                     ] = new ParameterInfo(CommandCategory.Picture          , ProjectorCommand.HUE                     , typeof(int                ), "Hue"                                 ,-50,50,                        ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTARGET0            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTARGET0            , typeof(int[]              ), "Color Target.0"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTARGET1            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTARGET1            , typeof(int[]              ), "Color Target.1"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTARGET2            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTARGET2            , typeof(int[]              ), "Color Target.2"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTARGET3            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTARGET3            , typeof(int[]              ), "Color Target.3"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTARGET4            ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTARGET4            , typeof(int[]              ), "Color Target.4"                            ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORSENSOR             ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORSENSOR             , typeof(int[]              ), "Colour Sensor"                             ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORSENSORTYPE         ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORSENSORTYPE         , typeof(string             ), "Colour Sensor Type"                          ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.GAMUTTABLE              ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.GAMUTTABLE              , typeof(GamutMLS4k      ), "Gamut"                                     ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORSAMPLINGFORMAT     ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORSAMPLINGFORMAT     , typeof(ColorSamplingFormat), "Color Sampling Format"                    ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORSPACEMATRIX        ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORSPACEMATRIX        , typeof(float[]            ), "Colorspace Matrix"                         ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORSPACEMATRIXMODE    ] = new ParameterInfo(CommandCategory.ColorSpace       , ProjectorCommand.COLORSPACEMATRIXMODE    , typeof(CSCPresetMLS       ), "Colorspace Presets"                        ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTEMPERATURERED     ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTEMPERATURERED     , typeof(int                ), "Red gain"                          ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTEMPERATURERBLACK  ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTEMPERATURERBLACK  , typeof(int                ), "Red lift"                          ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTEMPERATUREBLUE    ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTEMPERATUREBLUE    , typeof(int                ), "Blue gain"                         ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTEMPERATUREBBLACK  ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTEMPERATUREBBLACK  , typeof(int                ), "Blue lift"                         ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTEMPERATUREGREEN   ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTEMPERATUREGREEN   , typeof(int                ), "Green gain"                        ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.COLORTEMPERATUREGBLACK  ] = new ParameterInfo(CommandCategory.ColorTarget      , ProjectorCommand.COLORTEMPERATUREGBLACK  , typeof(int                ), "Green lift"                        ,-50,50, 0    ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ENABLESCALING           ] = new ParameterInfo(CommandCategory.Scaler           , ProjectorCommand.ENABLESCALING           , typeof(bool               ), "Enable Scaler"                             ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SCALERCOORDS            ] = new ParameterInfo(CommandCategory.Scaler           , ProjectorCommand.SCALERCOORDS            , typeof(string             ), "Scaler Coords"                             ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ENABLE3D                ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.ENABLE3D                , typeof(bool               ), "Enables 3D"                          ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.FORMAT3D                ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.FORMAT3D                , typeof(Format3DMLS        ), "3D Format"                           ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.FRAMEMULTIPLIER3D       ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.FRAMEMULTIPLIER3D       , typeof(FrameMultiplier3D  ), "3D Frame rate multiplier"             ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.DARKTIME3D              ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.DARKTIME3D              , typeof(DarkTime3DMLS      ), "3D Dark time"                        ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.DOMINANCE3D             ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.DOMINANCE3D             , typeof(Dominance3DMLS     ), "3D Dominance"                        ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The 3D sync offset spans -5000 to 5000.
            dic[ProjectorCommand.SYNCHOFFSET3D           ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SYNCHOFFSET3D           , typeof(int                ), "3D sync offset"                  ,-5000,5000,                    ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // This setting is a bool but still carries bounds of 0 to 1, as does SYNCINENABLE3D.
            dic[ProjectorCommand.SYNCOUTENABLE3D         ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SYNCOUTENABLE3D         , typeof(bool               ), "3D Sync Out Enable"                ,0,1,                           ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SYNCOUTPOLARITY3D       ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SYNCOUTPOLARITY3D       , typeof(SyncPolarity3D     ), "3D Sync Out Polarity"                ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SYNCINENABLE3D          ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SYNCINENABLE3D          , typeof(bool               ), "3D Sync In Enable"                 ,0,1,                           ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SYNCINPOLARITY3D        ] = new ParameterInfo(CommandCategory.ThreeD           , ProjectorCommand.SYNCINPOLARITY3D        , typeof(SyncPolarity3D     ), "3D Sync In Polarity"                 ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The three float arrays in the Ddg category are the same ones the backup file writes
            // and reads last.
            dic[ProjectorCommand.TCGD1DATA               ] = new ParameterInfo(CommandCategory.Ddg              , ProjectorCommand.TCGD1DATA               , typeof(float[]            ), "TCGD1 Data"                                ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.TCGD2DATA               ] = new ParameterInfo(CommandCategory.Ddg              , ProjectorCommand.TCGD2DATA               , typeof(float[]            ), "TCGD2 Data"                                ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.MCGDDATA                ] = new ParameterInfo(CommandCategory.Ddg              , ProjectorCommand.MCGDDATA                , typeof(float[]            ), "MCGD data"                                 ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // S-Curve Power runs from 10 to 25, with 10 as its extra value.
            dic[ProjectorCommand.SCURVEPOWER             ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.SCURVEPOWER             , typeof(int                ), "S-Curve Power"                       , 10,25 , 10  ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.SEGMENTATION            ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.SEGMENTATION            , typeof(bool               ), "Segmentation"                        ,               ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // Array height and width are bounded 1 to 4, each with 1 as the extra value.
            dic[ProjectorCommand.ARRAYHEIGHT             ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.ARRAYHEIGHT             , typeof(int                ), "Array height"                        , 1,4,  1       ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ARRAYWIDTH              ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.ARRAYWIDTH              , typeof(int                ), "Array width"                         , 1,4,  1       ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The H and V position settings are bounded 0 to 3, which is one lower at each end
            // than the 1 to 4 width and height bounds.
            dic[ProjectorCommand.ARRAYHSET               ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.ARRAYHSET               , typeof(int                ), "Array H-Position"                    ,0,3,           ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ARRAYVSET               ] = new ParameterInfo(CommandCategory.Command          , ProjectorCommand.ARRAYVSET               , typeof(int                ), "Array V-Position"                    ,0,3,           ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.FACTORYPROTECT          ] = new ParameterInfo(CommandCategory.FactoryProtect   , ProjectorCommand.FACTORYPROTECT          , typeof(bool               ), "Factory Protect"                       ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.BLANKINGRECT            ] = new ParameterInfo(CommandCategory.Installation     , ProjectorCommand.BLANKINGRECT            , typeof(string             ), "Blanking Coords"                           ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.OSDMENUPOSITION         ] = new ParameterInfo(CommandCategory.Menu             , ProjectorCommand.OSDMENUPOSITION         , typeof(OSDMenuPositionMLS  ), "OSD Menu Position"                     ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // Laser power runs from 0 to 100, with 50 as the extra value.
            dic[ProjectorCommand.LASERPOWER              ] = new ParameterInfo(CommandCategory.Laser            , ProjectorCommand.LASERPOWER              , typeof(int                ), "Laser power"             ,0,100, 50  ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.ORIENTATION             ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.ORIENTATION             , typeof(Orientation1        ), "Orientation"                    ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.HIGHALTITUDE            ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.HIGHALTITUDE            , typeof(bool               ), "High Altitude"                       ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.IRENABLE                ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.IRENABLE                , typeof(bool               ), "IR Enable"                           ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            // The IR address runs from 0 to 255.
            dic[ProjectorCommand.IRPORT                  ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.IRPORT                  , typeof(int                ), "IR Address"             ,0,255          ,ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.PICTUREMUTE             ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.PICTUREMUTE             , typeof(bool               ), "Picture Mute"                        ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.POWERSTATUS             ] = new ParameterInfo(CommandCategory.Operation        , ProjectorCommand.POWERSTATUS             , typeof(bool               ), "Power status"                        ,ParameterFlags.HasSpecialOrder | ParameterFlags.AutoRefresh | ParameterFlags.StartupRestore);
            dic[ProjectorCommand.MODELNAME               ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.MODELNAME               , typeof(string             ), "Model name"                                ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.LENSVERSION             ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.LENSVERSION             , typeof(string             ), "Lens version"                              ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.ROUTERVERSION           ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.ROUTERVERSION           , typeof(string             ), "Router version"                            ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.BOARDID                 ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.BOARDID                 , typeof(int                ), "Board ID"                                   ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.CONFIGURATIONVERSION    ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.CONFIGURATIONVERSION    , typeof(string             ), "Formatter seq version"                     ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.SERIALNUMBER            ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.SERIALNUMBER            , typeof(string             ), "Serial number"                             ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.SOFTWAREVERSION         ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.SOFTWAREVERSION         , typeof(string             ), "Software Version"                          ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.PRIMORDIALROM           ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.PRIMORDIALROM           , typeof(string             ), "Factory ROM version"                       ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            dic[ProjectorCommand.FIRMWAREVERSION         ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.FIRMWAREVERSION         , typeof(string             ), "Firmware Version"                          ,ParameterFlags.IsReadOnly | ParameterFlags.StartupRetreive);
            // These status values are read-only with AutoRefresh and lack StartupRetreive, so a
            // startup retrieval by that flag does not include them.
            dic[ProjectorCommand.STANDBYHOURS            ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.STANDBYHOURS            , typeof(string             ), "Standby Hours"                             ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.INTERLOCK               ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.INTERLOCK               , typeof(string             ), "Interlock Status"                          ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.POWERCYCLECOUNTER       ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.POWERCYCLECOUNTER       , typeof(string             ), "Power Cycles"                                ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.TEMPDMD                 ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.TEMPDMD                 , typeof(string             ), "DMD temperature"                           ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.TEMPINLET               ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.TEMPINLET               , typeof(string             ), "Inlet temperature"                         ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);
            dic[ProjectorCommand.TEMPEXHAUST             ] = new ParameterInfo(CommandCategory.Status           , ProjectorCommand.TEMPEXHAUST             , typeof(string             ), "Exhaust temperature"                       ,ParameterFlags.IsReadOnly | ParameterFlags.AutoRefresh);

            return dic;
        }

        /// <summary>
        /// Retrieves a list of paramters belonging to a category
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // The result follows Dictionary enumeration order, which is not guaranteed to match
            // the order of the table above.
            List<ProjectorCommand> param = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // A category with no entries yields an empty list, not null.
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
            // Returns commands whose flags include every bit of the argument. Passing Refresh plus
            // Restore requires both. Passing no flags at all matches every entry, NONE included.
            List<ProjectorCommand> param = new List<ProjectorCommand>();
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The test requires all requested bits. A match on any single bit is not enough.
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
        /// Built lazily on first read. Every caller gets the same dictionary instance, so any
        /// change made through it is seen everywhere.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
        #endregion
    }
}
