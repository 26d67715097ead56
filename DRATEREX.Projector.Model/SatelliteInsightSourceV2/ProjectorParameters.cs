/*
 * Holds the static metadata table for this model's parameters, keyed by ProjectorCommand. The
 * table is built on first access to Parameters and then reused for every later call. Projector
 * looks entries up in it to decide which commands are readable or writable. The two GetParameters
 * overloads scan it to answer category and flag queries.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.SatelliteInsightSourceV2
{
    /// <summary>
    /// List of model-specific parameters
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until the first access to Parameters fills it.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built only on first access and reused after that.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }

        /// <summary>
        /// Assigning through the indexer means a repeated key would overwrite the earlier entry
        /// instead of throwing.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            #region NullCommand
            //**********************************************************
            parameters[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
            #endregion

            #region Discovery
            //**********************************************************
            parameters[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus,
                                                                       typeof(string), "Discovery", ParameterFlags.Read);
            // LanIP and LanSubnet share CommandCategory.None with DiscoveryStatus and are flagged
            // Read.
            parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.None, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.Read);
            parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.None, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Read);
            #endregion

            #region Color Target
            //**********************************************************
            parameters[ProjectorCommand.ColorTarget] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget,
                                                               typeof(int[]), "Color Target");
            #endregion

            #region Color Sensor
            //**********************************************************
            parameters[ProjectorCommand.ColorSensor] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSensor,
                                                               typeof(int[]), "Colour Sensor");
            #endregion

            #region Laser Calibrate
            //**********************************************************
            parameters[ProjectorCommand.LaserCalibEnable] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserCalibEnable,
                                                                            typeof(bool), "Laser Calibrate Enable");

            // The three calibration colours are registered with identical numeric arguments.
            parameters[ProjectorCommand.LaserCalibRed] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserCalibRed,
                                                                           typeof(int), "Laser Calibrate Red", 0, 999999, 0);

            parameters[ProjectorCommand.LaserCalibGreen] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserCalibGreen,
                                                                            typeof(int), "Laser Calibrate Green", 0, 999999, 0);

            parameters[ProjectorCommand.LaserCalibBlue] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserCalibBlue,
                                                                            typeof(int), "Laser Calibrate Blue", 0, 999999, 0);

            parameters[ProjectorCommand.LaserDacBitSize] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserDacBitSize,
                                                                            typeof(int), "Laser DAC Bitsize", 0, 999999, 0);

            // Registered as int[], matching the three-element LaserStringSize array on Projector.
            parameters[ProjectorCommand.LaserStringSize] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserStringSize,
                                                                            typeof(int[]), "Laser String Size", 0, 999, 0);
            #endregion

            #region Laser Category
            //**********************************************************
            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower,
                                                                         typeof(int), "Laser power", 30, 100, 100);

            // Registered with its enum type, while Projector sends the value as an int.
            parameters[ProjectorCommand.LaserPreset] = new ParameterInfo(CommandCategory.Laser,
                                                                        ProjectorCommand.LaserPreset, typeof(LaserPreset), "Laser Preset");
           
            #endregion

            #region Control Version
            //**********************************************************
            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.SoftwareVersion,
                                                                typeof(string), "Control version", ParameterFlags.Read);

            // Typed int here, while Projector stores LaserHours as a string.
            parameters[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.LaserHours,
                                                                typeof(int), "Laser Hours", ParameterFlags.Read);
            #endregion


            #region Power
            //**********************************************************
            parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status,
                                                               ProjectorCommand.Power,
                                                                typeof(bool), "Power status");
            #endregion

            // Power is the last entry, so the table ends up with fifteen entries counting None.
            return parameters;
        }

        /// <summary>
        /// Get list of all parameter commands in a category
        /// </summary>
        /// <param name="category">Category to search for</param>
        /// <returns>List of ProjectorCommand that are in that category</returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Example: CommandCategory.Laser returns eight commands, namely the four calibration
            // entries, DacBitSize, StringSize, LaserPower and LaserPreset. The order follows the
            // dictionary's enumeration, which is not specified.
            Dictionary<ProjectorCommand, ParameterInfo> map   = ProjectorParameters.Parameters;
            List<ProjectorCommand> parameters           = new List<ProjectorCommand>();
            foreach (System.Collections.Generic.KeyValuePair<ProjectorCommand, ParameterInfo> kvp in map)
            {
                if (kvp.Value.Category == category)
                {
                    parameters.Add(kvp.Key);
                }
            }
            // A new list is returned on each call and is empty when nothing matches.
            return parameters;
        }

        /// <summary>
        /// Get list of all parameters with the given flag(s)
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Uses the same scan as the category overload, but tests flag bits instead of the
            // category.
            Dictionary<ProjectorCommand, ParameterInfo> map   = ProjectorParameters.Parameters;
            List<ProjectorCommand> parameters           = new List<ProjectorCommand>();
            foreach (System.Collections.Generic.KeyValuePair<ProjectorCommand, ParameterInfo> kvp in map)
            {
                // Only parameters that have every requested flag are returned; asking for no flags
                // at all matches every entry, including None.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    parameters.Add(kvp.Key);
                }
            }
            // A new list is returned on each call, so callers can change it without affecting the
            // table.
            return parameters;
        }
    }
}
