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
            // Discovery is ForRead only, so GetParameters(ParameterFlags.ForSave) or ForWrite
            // never returns it.
            parameters[ProjectorCommand.DiscoveryProcess] = new ParameterInfo(CommandCategory.TypesIdentifiers,
                ProjectorCommand.DiscoveryProcess, typeof(String), "Discovery", ParameterFlags.ForRead);

            // Category 5 (Motor control) commands.

            // Category 6 (Input source selection) commands.
            parameters[ProjectorCommand.InputMLS] = new ParameterInfo(CommandCategory.InputSourceSelection,
                ProjectorCommand.InputMLS, typeof(InputMLS), "Input source", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            // The test pattern is registered by enum type only, with no range. Its valid values
            // are those of FormatterPatternMLS.
            parameters[ProjectorCommand.FormatterPatternMLS] = new ParameterInfo(CommandCategory.InputSourceSelection,
                ProjectorCommand.FormatterPatternMLS, typeof(FormatterPatternMLS), "Test Pattern", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite);
            // The number of MLS is limited to 1..4. No default argument is given here, unlike
            // Brightness.
            parameters[ProjectorCommand.TMDSConfigMLS] = new ParameterInfo(CommandCategory.InputSourceSelection,
                ProjectorCommand.TMDSConfigMLS, typeof(int), "Number of MLS", 1, 4, ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite);

            // Category 7 (Image Adjust) commands.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.ImageAdjust,
                ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.ForRead | ParameterFlags.ForSave);
            // Contrast shares the -50..50 range with default 0. It lacks ForWrite, so a ForWrite
            // query never lists it.
            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.ImageAdjust,
                ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.ForRead | ParameterFlags.ForSave);
            // Gamma runs 10..30 with default 24, so the default sits near the top of the range.
            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.ImageAdjust,
                ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, 24, ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite);
            parameters[ProjectorCommand.FreezeMLS] = new ParameterInfo(CommandCategory.ImageAdjust,
                ProjectorCommand.FreezeMLS, typeof(bool), "Freeze", ParameterFlags.ForRead | ParameterFlags.ForSave );

            // Category 8 (Color Adjust) commands.
            parameters[ProjectorCommand.Gamut] = new ParameterInfo(
                    CommandCategory.ColorAdjustment, ProjectorCommand.Gamut, typeof(GamutMLS), "Gamut", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            
            // The sampling format is an enum-typed entry with no range. Valid values come from
            // ColorSamplingFormat.
            parameters[ProjectorCommand.ColorSamplingFormat] = new ParameterInfo(
                    CommandCategory.ColorAdjustment, 
                    ProjectorCommand.ColorSamplingFormat, 
                    typeof(ColorSamplingFormat), 
                    "Color Sampling Format", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );

            // The colorspace matrix is typed float[], like the calibration data. Readers of this
            // table must handle an array value, not a scalar.
            parameters[ProjectorCommand.ColorGamut] = new ParameterInfo(
                    CommandCategory.ColorAdjustment, 
                    ProjectorCommand.ColorGamut, 
                    typeof(float[]), 
                    "Colorspace Matrix", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );

            // This entry sits among the colour commands but is filed under StatusInformation.
            // GetParameters(CommandCategory.ColorAdjustment) therefore does not return it.
            parameters[ProjectorCommand.CSCPresetMLS] = new ParameterInfo(
                    CommandCategory.StatusInformation,
                      ProjectorCommand.CSCPresetMLS,
                      typeof(CSCPresetMLS),
                      "Colorspace Presets", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );

            // The gains are ForRead | ForSave without ForWrite. A ForRead | ForSave query returns
            // them, but a ForWrite query does not.
            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.ColorAdjustment,
                ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.ForRead | ParameterFlags.ForSave);
            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.ColorAdjustment,
                ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.ForRead | ParameterFlags.ForSave);
            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.ColorAdjustment,
                ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.ForRead | ParameterFlags.ForSave);

            // Category 9 (Status Information) commands.

            // Category 10 (Calibration) commands.
            parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(
                CommandCategory.Calibration, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite);
            // The calibration arrays are saved and written as float[] values under the Calibration
            // category.
            parameters[ProjectorCommand.MCGDData] = new ParameterInfo(
                CommandCategory.Calibration, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite);

            // All four blanking edges use the same 0..500 range with default 0. They are filed
            // under TestPattern rather than an image category.
            parameters[ProjectorCommand.TopBlankingMLS] = new ParameterInfo(
                 CommandCategory.TestPattern,
                  ProjectorCommand.TopBlankingMLS,
                  typeof(int),
                  "Top Blanking", 0, 500, 0, ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            parameters[ProjectorCommand.BottomBlankingMLS] = new ParameterInfo(
                  CommandCategory.TestPattern,
                   ProjectorCommand.BottomBlankingMLS,
                   typeof(int),
                   "Bottom Blanking", 0, 500, 0, ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            parameters[ProjectorCommand.LeftBlankingMLS] = new ParameterInfo(
                  CommandCategory.TestPattern,
                   ProjectorCommand.LeftBlankingMLS,
                   typeof(int),
                   "Left Blanking", 0, 500, 0, ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            parameters[ProjectorCommand.RightBlankingMLS] = new ParameterInfo(
                  CommandCategory.TestPattern,
                   ProjectorCommand.RightBlankingMLS,
                   typeof(int),
                   "Right Blanking", 0, 500, 0, ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            // The blanking coordinates are a String, so no numeric range applies.
            parameters[ProjectorCommand.BlankingCoordinatesMLS] = new ParameterInfo(

                   CommandCategory.TestPattern, 
                   ProjectorCommand.BlankingCoordinatesMLS, 
                   typeof(String), 
                   "Blanking Coords", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );




            // The scaler entries carry full read/save/write flags, yet their category is
            // NotSupported. Category-based listings show them only under that category.
            parameters[ProjectorCommand.PIPMLS] = new ParameterInfo(
                  CommandCategory.NotSupported, 
                  ProjectorCommand.PIPMLS, 
                  typeof(bool), 
                  "Enable Scaler", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            parameters[ProjectorCommand.ScalerCoordinatesMLS] = new ParameterInfo(

                  CommandCategory.NotSupported,
                  ProjectorCommand.ScalerCoordinatesMLS,
                  typeof(String),
                  "Scaler Coords", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );


            // Extended Commands: power

            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.LampControls,
                ProjectorCommand.LampPower, typeof(int), "Laser power", 0, 100, 50, ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            // Orientation is filed under PowerControls and typed Orientation1. ReadSettings casts
            // to that same enum.
            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.PowerControls,
                ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite);
            // High Altitude is read/save only, so a ForWrite query never includes it.
            parameters[ProjectorCommand.AltitudeModeEnable] = new ParameterInfo(CommandCategory.PowerControls,
                ProjectorCommand.AltitudeModeEnable, typeof(bool), "High Altitude", ParameterFlags.ForRead | ParameterFlags.ForSave );
            parameters[ProjectorCommand.BacklightMLS] = new ParameterInfo(CommandCategory.PowerControls,
                ProjectorCommand.BacklightMLS, typeof(bool), "Picture Mute", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            // Power status is listed as ForSave, so a ForSave query includes it alongside the
            // picture settings.
            parameters[ProjectorCommand.PowerState] = new ParameterInfo(CommandCategory.PowerControls,
                ProjectorCommand.PowerState, typeof(bool), "Power status", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite);

            // Extended commands: timings and 3D

            parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ForRead | ParameterFlags.ForSave );
            // Format, multiplier and dominance lack ForWrite. Among the 3D timing entries, only
            // dark time, sync offset and the sync enables and polarities answer a ForWrite query.
            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.Format3D, typeof(Format3DMLS), "3D Format", ParameterFlags.ForRead | ParameterFlags.ForSave );
            parameters[ProjectorCommand.TDMultiplier3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.TDMultiplier3D, typeof(FrameMultiplier3D_1), "3D Frame rate multiplier", ParameterFlags.ForRead | ParameterFlags.ForSave );
            parameters[ProjectorCommand.Dominance3DMLS] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.Dominance3DMLS, typeof(Dominance3DMLS), "3D Dominance", ParameterFlags.ForRead | ParameterFlags.ForSave );
            // Dark time is enum-typed. ReadSettings restores it with the matching DarkTime3DMLS
            // cast.
            parameters[ProjectorCommand.DarkTime3DMLS] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.DarkTime3DMLS, typeof(DarkTime3DMLS), "3D Dark time", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            // The sync offset spans -1500..1500 with no default argument. For example, 0 sits
            // mid-range and ±1500 are the ends.
            parameters[ProjectorCommand.SyncOffset3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.SyncOffset3D, typeof(int), "3D sync offset", -1500, 1500, ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            parameters[ProjectorCommand.PSyncIn3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.PSyncIn3D, typeof(SyncPolarity3D), "3D Sync In Polarity", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            parameters[ProjectorCommand.PSyncOut3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.PSyncOut3D, typeof(SyncPolarity3D), "3D Sync Out Polarity", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            parameters[ProjectorCommand.SyncInEnable3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.SyncInEnable3D, typeof(bool), "3D Sync In Enable", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );
            parameters[ProjectorCommand.SyncOutEnable3D] = new ParameterInfo(CommandCategory.VideoTimings,
                ProjectorCommand.SyncOutEnable3D, typeof(bool), "3D Sync Out Enable", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite );

            // Extended Commands: OSD

            parameters[ProjectorCommand.OSDEnable] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSDEnable, typeof(bool), "OSD Enable" ,  ParameterFlags.ForRead | ParameterFlags.ForSave );
            // The OSD position lacks ForWrite, unlike most entries with an enum type here.
            parameters[ProjectorCommand.OSD_Position] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSD_Position, typeof(OSDMenuPositionMLS), "OSD Menu Position", ParameterFlags.ForRead | ParameterFlags.ForSave);
            // The OSD timeout is limited to 0..120 with no default argument.
            parameters[ProjectorCommand.OSDTimeout] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSDTimeout, typeof(int), "OSD Timeout", 0, 120, ParameterFlags.ForRead | ParameterFlags.ForSave);
            parameters[ProjectorCommand.OSDEventMessageEnable] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSDEventMessageEnable, typeof(bool), "OSD Notification", ParameterFlags.ForRead | ParameterFlags.ForSave);
            parameters[ProjectorCommand.OSDInputSource] = new ParameterInfo(CommandCategory.OSD,
                ProjectorCommand.OSDInputSource, typeof(bool), "OSD Input Source", ParameterFlags.ForRead | ParameterFlags.ForSave);
            // This key is registered as a String labelled "OSD version". It is separate from the
            // OSDPosition enum entry.
            parameters[ProjectorCommand.OSDMenuPositionMLS] = new ParameterInfo(
                CommandCategory.OSD, 
                ProjectorCommand.OSDMenuPositionMLS, 
                typeof(String), "OSD version", ParameterFlags.ForRead | ParameterFlags.ForSave );
            parameters[ProjectorCommand.OSDZoom] = new ParameterInfo(
                CommandCategory.OSD, 
                ProjectorCommand.OSDZoom, 
                typeof(bool), "OSD Zoom", ParameterFlags.ForRead | ParameterFlags.ForSave );

            // Extended commands: identification

            parameters[ProjectorCommand.ModelNameMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.ModelNameMLS, typeof(String), "Model name", ParameterFlags.ForRead );
            parameters[ProjectorCommand.SerialNumberMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.SerialNumberMLS, typeof(String), "Serial number" , ParameterFlags.ForRead );
            parameters[ProjectorCommand.SoftwareVersionMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.SoftwareVersionMLS, typeof(String), "Software version" , ParameterFlags.ForRead );
            parameters[ProjectorCommand.FirmwareVersionMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.FirmwareVersionMLS, typeof(String), "Firmware version", ParameterFlags.ForRead );
            parameters[ProjectorCommand.FactoryROM] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.FactoryROM, typeof(String), "Factory ROM" , ParameterFlags.ForRead );
            parameters[ProjectorCommand.RouterVersionMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.RouterVersionMLS, typeof(String), "Router Version" , ParameterFlags.ForRead );
            // The video board entries use the VideoBoard category, so a DeviceIdentification query
            // does not list them.
            parameters[ProjectorCommand.VideoBoardMLS] = new ParameterInfo(CommandCategory.VideoBoard,
                ProjectorCommand.VideoBoardMLS, typeof(String), "Video Board Id", ParameterFlags.ForRead );
            parameters[ProjectorCommand.VideoBoardSoftwareVersionMLS] = new ParameterInfo(CommandCategory.VideoBoard,
                ProjectorCommand.VideoBoardSoftwareVersionMLS, typeof(String), "Video Software Version", ParameterFlags.ForRead );
            parameters[ProjectorCommand.HWVersion] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.HWVersion, typeof(String), "Hardware" , ParameterFlags.ForRead );
            parameters[ProjectorCommand.LensMountVersionMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.LensMountVersionMLS, typeof(String), "Lens Mount Version" , ParameterFlags.ForRead );
            parameters[ProjectorCommand.SequenceVersionMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.SequenceVersionMLS, typeof(String), "Sequence Version" , ParameterFlags.ForRead );

            // Extended commands: Maintenance

            parameters[ProjectorCommand.StandbyHoursHighLowMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.StandbyHoursHighLowMLS, typeof(String), "Standby Hours", ParameterFlags.ForRead );
            parameters[ProjectorCommand.InterlockStatusMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.InterlockStatusMLS, typeof(String), "Interlock Status", ParameterFlags.ForRead );
            parameters[ProjectorCommand.PowerCyclesHighLow] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.PowerCyclesHighLow, typeof(String), "Power Cycles", ParameterFlags.ForRead );
            parameters[ProjectorCommand.TemperatureInlet] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.TemperatureInlet, typeof(String), "InLet Temperature", ParameterFlags.ForRead );
            parameters[ProjectorCommand.TemperatureExhaust] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.TemperatureExhaust, typeof(String), "Exhaust Temperature", ParameterFlags.ForRead );
            parameters[ProjectorCommand.DMDMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.DMDMLS, typeof(String), "DMD Temp", ParameterFlags.ForRead);
            parameters[ProjectorCommand.LampTemperatureMLS] = new ParameterInfo(CommandCategory.DeviceIdentification,
                ProjectorCommand.LampTemperatureMLS, typeof(String), "ICP Temp", ParameterFlags.ForRead);
            // Factory Protect is under CommandCategory.Unknown but can still be read, saved and
            // written.
            parameters[ProjectorCommand.FactoryProtectMLS] = new ParameterInfo(CommandCategory.Unknown,
                ProjectorCommand.FactoryProtectMLS, typeof(bool), "Factory Protect", ParameterFlags.ForRead | ParameterFlags.ForSave | ParameterFlags.ForWrite);

            // Keys are assigned by indexer, so a repeated key would silently replace the earlier
            // entry rather than throw.
            return parameters;
        }

        /// <summary>
        /// Gets parameters from a given category.
        /// </summary>
        /// <param name="category">Category.</param>
        /// <returns>Parameters from a given category.</returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Going through the Parameters property builds the table on first use if needed.
            Dictionary<ProjectorCommand, ParameterInfo> table = ProjectorParameters.Parameters;
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // The result follows Dictionary enumeration, so callers should not depend on its
            // order.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in table)
            {
                // Exactly one category is matched. A category with no entries gives an empty list,
                // not null.
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Key);
                }
            }
            return parameters;
        }

        /// <summary>
        /// Gets parameters with a given parameter flags.
        /// </summary>
        /// <param name="flags">Parameter flags.</param>
        /// <returns>Parameters with a given parameter flags..</returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            Dictionary<ProjectorCommand, ParameterInfo> table = ProjectorParameters.Parameters;
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in table)
            {
                // Every requested bit must be present. For example, ForRead | ForSave matches
                // Brightness but not ModelNameMLS, which has ForRead only. A flags value of zero
                // matches every entry.
                if ((kvp.Value.Flags & flags) == flags)
                {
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
            get
            {
                // The table is created on first access and the same instance is returned
                // afterwards. Callers share it, so changes they make to it are seen by everyone.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
        #endregion
    }
}
