/*
 * Builds a lookup table that maps each projector command to a ParameterInfo holding its category,
 * value type, display label, optional numeric limits and access flags, then answers two kinds of
 * query over that table. The Parameters property builds the table on first access through
 * CreateParameterTable and keeps it in a static field. Both GetParameters overloads read the table
 * through that property, so callers need no setup call before querying. One overload keeps the
 * entries whose category equals the one asked for. The other keeps the entries that carry every
 * requested flag bit. All members are static, and the class keeps no per-instance state.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D120
{
    /// <summary>
    /// Provides information about parameters.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Holds parameter information.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;


        /// <summary>
        /// Creates a table with parameter information.
        /// </summary>
        /// <returns>Parameter information table.</returns>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The description of parameter set as:
            // new ParameterInfo(CommandCategory, ProjectorCommand, Type, description, [inRange, maxrange], [parameter flags])
            //
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // Category 4 (Types and IDs) commands.
            parameters[ProjectorCommand.NoCommand] = new ParameterInfo(ProjectorCommand.NoCommand);
            // Discovery is Read only, so GetParameters(ParameterFlags.Save) or Write
            // never returns it.
            parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.TypesIdentifiers,
                ProjectorCommand.Discovery, typeof(String), "Discovery", ParameterFlags.Read);
            // The network address entries are Read only and filed under Network, so a Save or
            // Write flag query skips them, while a Network category query returns both of them.
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(String), "Lan IP", ParameterFlags.Read);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(String), "Lan Subnet", ParameterFlags.Read);

            // Category 5 (Motor control) commands.

            // Category 6 (Input source selection) commands.
            parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.InputSourceSelection,
                ProjectorCommand.Input, typeof(InputMLS), "Input source", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            // The test pattern selection carries all three flags, like the input source above it,
            // so it appears in Read, Save and Write queries alike.
            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.InputSourceSelection,
                ProjectorCommand.FormatterPattern, typeof(FormatterPatternMLS), "Test Pattern", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write);
            // This entry passes two numbers, 1 and 4, before the flags and no third value, unlike
            // the image adjust entries below, which add one; the table comment above names the
            // pair as the range.
            parameters[ProjectorCommand.NumberOfMLS] = new ParameterInfo(CommandCategory.InputSourceSelection,
                ProjectorCommand.NumberOfMLS, typeof(int), "Number of MLS", 1, 4, ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write);

            // Category 7 (Image Adjust) commands.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAdjust,
                ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.Read | ParameterFlags.Save);
            // Contrast shares the -50..50 range with default 0. It lacks Write, so a Write
            // query never lists it.
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjust,
                ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.Read | ParameterFlags.Save);
            // Gamma has range 10 to 30 with a third value of 24, and unlike Brightness and
            // Contrast it also carries Write.
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAdjust,
                ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, 24, ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write);
            // Freeze is a bool with no range and is marked Read | Save only, so a Write query
            // leaves it out.
            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.ImageAdjust,
                ProjectorCommand.Freeze, typeof(bool), "Freeze", ParameterFlags.Read | ParameterFlags.Save );

            // Category 8 (Color Adjust) commands.
            parameters[ProjectorCommand.Gamut] = new ParameterInfo(
                    CommandCategory.ColorAdjustment, ProjectorCommand.Gamut, typeof(GamutMLS), "Gamut", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            
            // An entry whose value type is an enum passes no numeric range: the type alone comes
            // before the label, and the enum supplies the allowed values.
            parameters[ProjectorCommand.ColorSamplingFormat] = new ParameterInfo(
                    CommandCategory.ColorAdjustment, 
                    ProjectorCommand.ColorSamplingFormat, 
                    typeof(ColorSamplingFormat), 
                    "Color Sampling Format", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );

            // The colorspace matrix uses a float array as its value type, the same type used by
            // the calibration data entries further down.
            parameters[ProjectorCommand.ColorGamut] = new ParameterInfo(
                    CommandCategory.ColorAdjustment, 
                    ProjectorCommand.ColorGamut, 
                    typeof(float[]), 
                    "Colorspace Matrix", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );

            // Although it sits among the color adjust commands, this entry is filed under
            // StatusInformation. A ColorAdjustment category query does not return it, while a
            // StatusInformation query does.
            parameters[ProjectorCommand.ColorspacePresets] = new ParameterInfo(
                    CommandCategory.StatusInformation,
                      ProjectorCommand.ColorspacePresets,
                      typeof(CSCPresetMLS),
                      "Colorspace Presets", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );

            // The gains are Read | Save without Write. A Read | Save query returns
            // them, but a Write query does not.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorAdjustment,
                ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.Read | ParameterFlags.Save);
            // Green and blue repeat the red gain settings exactly: range -50 to 50, a third value
            // of 0, and Read | Save flags.
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorAdjustment,
                ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.Read | ParameterFlags.Save);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorAdjustment,
                ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.Read | ParameterFlags.Save);

            // Category 9 (Status Information) commands.

            // Category 10 (Calibration) commands.
            parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(
                CommandCategory.Calibration, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write);
            // Both calibration entries hold float arrays and carry all three flags, so Save and
            // Write queries include them.
            parameters[ProjectorCommand.MCGDData] = new ParameterInfo(
                CommandCategory.Calibration, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write);

            // Each of the four blanking edges takes range 0 to 500 with a third value of 0. They
            // are filed under TestPattern, not ImageAdjust, so a TestPattern category query
            // returns them together with BlankingCoordinates.
            parameters[ProjectorCommand.BlankingT] = new ParameterInfo(
                 CommandCategory.TestPattern,
                  ProjectorCommand.BlankingT,
                  typeof(int),
                  "Top Blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            parameters[ProjectorCommand.BlankingB] = new ParameterInfo(
                  CommandCategory.TestPattern,
                   ProjectorCommand.BlankingB,
                   typeof(int),
                   "Bottom Blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            parameters[ProjectorCommand.BlankingL] = new ParameterInfo(
                  CommandCategory.TestPattern,
                   ProjectorCommand.BlankingL,
                   typeof(int),
                   "Left Blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            parameters[ProjectorCommand.BlankingR] = new ParameterInfo(
                  CommandCategory.TestPattern,
                   ProjectorCommand.BlankingR,
                   typeof(int),
                   "Right Blanking", 0, 500, 0, ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            // The blanking coordinates are a String with no range, so this table sets no numeric
            // limits on them.
            parameters[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(

                   CommandCategory.TestPattern, 
                   ProjectorCommand.BlankingCoordinates, 
                   typeof(String), 
                   "Blanking Coords", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );




            // Both scaler entries are filed under NotSupported but keep all three flags. Flag
            // queries therefore still return them, while a category query for any other category
            // does not.
            parameters[ProjectorCommand.ScalerEnabled] = new ParameterInfo(
                  CommandCategory.NotSupported, 
                  ProjectorCommand.ScalerEnabled, 
                  typeof(bool), 
                  "Enable Scaler", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            parameters[ProjectorCommand.ScalerCoordinates] = new ParameterInfo(

                  CommandCategory.NotSupported,
                  ProjectorCommand.ScalerCoordinates,
                  typeof(String),
                  "Scaler Coords", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );


            // Extended Commands: power

            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.LampControls,
                ProjectorCommand.LaserPower, typeof(int), "Laser power", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            // The laser power entry just above uses LampControls, while orientation and the
            // entries below it use PowerControls. A PowerControls category query therefore returns
            // orientation but not laser power.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.PowerControls,
                ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write);
            // High Altitude is read/save only, so a Write query never includes it.
            parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.PowerControls,
                ProjectorCommand.HighAltitude, typeof(bool), "High Altitude", ParameterFlags.Read | ParameterFlags.Save );
            // Picture mute carries Write, unlike high altitude just above, so a Write query
            // includes it.
            parameters[ProjectorCommand.PicMute] = new ParameterInfo(CommandCategory.PowerControls,
                ProjectorCommand.PicMute, typeof(bool), "Picture Mute", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            // Power status is listed as Save, so a Save query includes it alongside the
            // picture settings.
            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.PowerControls,
                ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write);

            // Extended commands: timings and 3D

            parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.Read | ParameterFlags.Save );
            // Format, multiplier and dominance lack Write. Among the 3D timing entries, only
            // dark time, sync offset and the sync enables and polarities answer a Write query.
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.Format3D, typeof(Format3DMLS), "3D Format", ParameterFlags.Read | ParameterFlags.Save );
            parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D_1), "3D Frame rate multiplier", ParameterFlags.Read | ParameterFlags.Save );
            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.Dominance3D, typeof(Dominance3DMLS), "3D Dominance", ParameterFlags.Read | ParameterFlags.Save );
            // Dark time is the first 3D timing entry with Write. Its enum type gives the allowed
            // values, so no range is passed.
            parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.DarkTime3D, typeof(DarkTime3DMLS), "3D Dark time", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            // The sync offset range is -1500 to 1500 with no third value, the same pattern as the
            // MLS count entry.
            parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -1500, 1500, ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            // The in and out polarities share the SyncPolarity3D type, so one enum serves both
            // directions.
            parameters[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D), "3D Sync In Polarity", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            parameters[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D), "3D Sync Out Polarity", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            // The sync enables are plain bools with all three flags, so Save and Write queries
            // return both directions.
            parameters[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );
            parameters[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write );

            // Extended Commands: OSD

            parameters[ProjectorCommand.OSDMenuDisplay] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSDMenuDisplay, typeof(bool), "OSD Enable" ,  ParameterFlags.Read | ParameterFlags.Save );
            // The OSD position lacks Write, unlike most entries with an enum type here.
            parameters[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSDMenuPos, typeof(OSDMenuPositionMLS), "OSD Menu Position", ParameterFlags.Read | ParameterFlags.Save);
            // The OSD timeout takes range 0 to 120 without a third value. Like every OSD entry
            // here, it lacks Write.
            parameters[ProjectorCommand.OSDTimer] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSDTimer, typeof(int), "OSD Timeout", 0, 120, ParameterFlags.Read | ParameterFlags.Save);
            parameters[ProjectorCommand.OSDMessageBox] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSDMessageBox, typeof(bool), "OSD Notification", ParameterFlags.Read | ParameterFlags.Save);
            parameters[ProjectorCommand.EsaystartSettings] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.EsaystartSettings, typeof(bool), "OSD Input Source", ParameterFlags.Read | ParameterFlags.Save);
            // The Easystart entry is a String labeled as the OSD version, yet it keeps Save. The
            // String identification entries below are Read only.
            parameters[ProjectorCommand.Easystart] = new ParameterInfo(
                CommandCategory.OSD, 
                ProjectorCommand.Easystart, 
                typeof(String), "OSD version", ParameterFlags.Read | ParameterFlags.Save );
            parameters[ProjectorCommand.DigtialZoomer] = new ParameterInfo(
                CommandCategory.OSD, 
                ProjectorCommand.DigtialZoomer, 
                typeof(bool), "OSD Zoom", ParameterFlags.Read | ParameterFlags.Save );

            // Extended commands: identification

            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.ModelName, typeof(String), "Model name", ParameterFlags.Read );
            // Each identification entry is a Read only String, so Save and Write flag queries
            // never include it.
            parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.SerialNumber, typeof(String), "Serial number" , ParameterFlags.Read );
            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.SoftwareVersion, typeof(String), "Software version" , ParameterFlags.Read );
            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.FirmwareVersion, typeof(String), "Firmware version", ParameterFlags.Read );
            parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.FactoryROMVersion, typeof(String), "Factory ROM" , ParameterFlags.Read );
            parameters[ProjectorCommand.RouterVersion] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.RouterVersion, typeof(String), "Router Version" , ParameterFlags.Read );
            // The two video board entries use the VideoBoard category, unlike the identification
            // entries around them, so a DeviceIdentification query leaves them out.
            parameters[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.VideoBoard,
                ProjectorCommand.VideoBoardId, typeof(String), "Video Board Id", ParameterFlags.Read );
            parameters[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(CommandCategory.VideoBoard,
                ProjectorCommand.VideoSoftwareVersion, typeof(String), "Video Software Version", ParameterFlags.Read );
            parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.BoardID, typeof(String), "Hardware" , ParameterFlags.Read );
            parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.LensVersion, typeof(String), "Lens Mount Version" , ParameterFlags.Read );
            parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.SequenceVersion, typeof(String), "Sequence Version" , ParameterFlags.Read );

            // Extended commands: Maintenance

            parameters[ProjectorCommand.StandbyHours] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.StandbyHours, typeof(String), "Standby Hours", ParameterFlags.Read );
            // The maintenance readings are filed under DeviceIdentification, so a query for that
            // category returns them together with the model name and version entries.
            parameters[ProjectorCommand.InterlockStatus] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.InterlockStatus, typeof(String), "Interlock Status", ParameterFlags.Read );
            parameters[ProjectorCommand.PowerCycles] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.PowerCycles, typeof(String), "Power Cycles", ParameterFlags.Read );
            parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.InLetTemp, typeof(String), "InLet Temperature", ParameterFlags.Read );
            parameters[ProjectorCommand.ExhaustTemp] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.ExhaustTemp, typeof(String), "Exhaust Temperature", ParameterFlags.Read );
            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.DMDTemp, typeof(String), "DMD Temp", ParameterFlags.Read);
            parameters[ProjectorCommand.ICPTemp] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.ICPTemp, typeof(String), "ICP Temp", ParameterFlags.Read);
            // FactoryProtect is the only entry filed under Unknown. It carries all three flags, so
            // it takes part in Save and Write queries.
            parameters[ProjectorCommand.FactoryProtect] = new ParameterInfo(CommandCategory.Unknown,
                ProjectorCommand.FactoryProtect, typeof(bool), "Factory Protect", ParameterFlags.Read | ParameterFlags.Save | ParameterFlags.Write);

            // Each key is set through the dictionary indexer, so a command assigned twice keeps
            // its last ParameterInfo rather than throwing.
            return parameters;
        }

        /// <summary>
        /// Gets parameters from a given category.
        /// </summary>
        /// <param name="category">Category.</param>
        /// <returns>Parameters from a given category.</returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Reading the Parameters property instead of the field makes sure the table exists
            // before the loop walks it.
            Dictionary<ProjectorCommand, ParameterInfo> table = ProjectorParameters.Parameters;
            // Each call builds a new list, so a caller can change the result without touching the
            // table. The list is empty when no entry matches.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // The result follows the dictionary's enumeration order, and Dictionary does not
            // promise that this matches the order of the assignments above.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in table)
            {
                // Categories are compared by equality, so each entry answers exactly one category.
                // For example, CommandCategory.OSD returns the OSD entries listed above but not
                // Enable3D, which is filed under VideoTimings.
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Key);
                }
            }
            // The caller owns the returned list. A later change to the table is not reflected in a
            // list already returned.
            return parameters;
        }

        /// <summary>
        /// Gets parameters with a given parameter flags.
        /// </summary>
        /// <param name="flags">Parameter flags.</param>
        /// <returns>Parameters with a given parameter flags..</returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Going through the property builds the table on first use, just as the category
            // overload does. For example, a query for ParameterFlags.Write returns LaserPower and
            // Gamma but never Brightness, Contrast or the gains.
            Dictionary<ProjectorCommand, ParameterInfo> table = ProjectorParameters.Parameters;
            // A fresh list is made on every call and stays empty when no entry holds all the
            // requested bits.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // Each call walks the whole table once, so its cost grows with the number of entries
            // rather than with the number of matches.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in table)
            {
                // Every requested bit must be present. For example, Read | Save matches
                // Brightness but not ModelNameMLS, which has Read only. A flags value of zero
                // matches every entry.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    // The command key is added, not its ParameterInfo. A caller that needs the
                    // range or type looks it up again through Parameters.
                    parameters.Add(kvp.Key);
                }
            }
            return parameters;
        }

        #region Properties

        /// <summary>
        /// Gets list of parameters with additional information used by command interpreters.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // The first get builds the table and stores it in the static field. Later gets return
            // that same dictionary object, so a change a caller makes through it is seen by every
            // later caller and by both GetParameters overloads.
            get
            {
                // The table is built whenever the field is null, and nothing here sets the field
                // back to null. The table is therefore built only once unless another caller
                // replaces it.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                // The dictionary is returned as is, with no copy, so callers share the one
                // instance held in the static field.
                return _parameters;
            }
        }
        #endregion
    }
}
