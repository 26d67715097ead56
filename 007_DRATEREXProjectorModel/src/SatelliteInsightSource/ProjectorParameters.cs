using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightSource
{
    /// <summary>
    /// Handles all functions related to Hana projector parameters.
    /// </summary>
    public sealed class ProjectorParameters
    {
        #region Private Data
        /// <summary>
        /// Built lazily on first access and then shared by all instances. The lazy build has no
        /// locking.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets parameter dictionary.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The first caller builds the table. If two threads race here, each can build a
                // table and one of them replaces the other.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }
        #endregion

        #region Private create parameter table method
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> parlist = new Dictionary<ProjectorCommand, ParameterInfo>();

            // NONE is kept in the table so that lookups for a cleared command still find an entry.
            parlist[ProjectorCommand.NONE] = new ParameterInfo(ProjectorCommand.NONE);
            parlist[ProjectorCommand.DISCOVERED_NODE] = new ParameterInfo(CommandCategory.Service, ProjectorCommand.DISCOVERED_NODE, typeof(string), "Discovery", ParameterFlags.ChipPackageSupport);


            // Color and Image Calibration
            parlist[ProjectorCommand.COLORTARGET] = new ParameterInfo(CommandCategory.GammaSettings, ProjectorCommand.COLORTARGET, typeof(int[]), "Color Target", ParameterFlags.All);
            parlist[ProjectorCommand.COLORSENSOR] = new ParameterInfo(CommandCategory.GammaSettings, ProjectorCommand.COLORSENSOR, typeof(int[]), "Colour Sensor", ParameterFlags.All);

            // Laser
            parlist[ProjectorCommand.LASERCALIBRATIONENABLE] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LASERCALIBRATIONENABLE, typeof(bool), "Laser Calibrate Enable", ParameterFlags.All);
            // The range arguments read as minimum, maximum and default. For example, the
            // calibration values run from 0 to 999999 with a default of 0.
            parlist[ProjectorCommand.LASERCALIBRATIONRED] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LASERCALIBRATIONRED, typeof(int), "Laser Calibrate Red", 0, 999999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LASERCALIBRATIONGREEN] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LASERCALIBRATIONGREEN, typeof(int), "Laser Calibrate Green", 0, 999999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LASERCALIBRATIONBLUE] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LASERCALIBRATIONBLUE, typeof(int), "Laser Calibrate Blue", 0, 999999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LASERDACBITSIZE] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LASERDACBITSIZE, typeof(int), "Laser DAC Bitsize", 0, 999999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LASERSTRINGSIZE] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LASERSTRINGSIZE, typeof(int[]), "Laser String Size", 0, 999, 0, ParameterFlags.All);
            // Laser power runs from 30 to 100 with a default of 100. The property's own initial
            // value of 0 falls outside this range until it is set.
            parlist[ProjectorCommand.LASERPOWER] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LASERPOWER, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.All);
            parlist[ProjectorCommand.LASERPRESET] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LASERPRESET, typeof(LaserPreset), "Laser Preset", ParameterFlags.All);

            parlist[ProjectorCommand.POWERSTATUS] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.POWERSTATUS, typeof(bool), "Power status", ParameterFlags.All);

            // Info
            parlist[ProjectorCommand.CONTROLVERSION] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.CONTROLVERSION, typeof(string), "Control version", ParameterFlags.ReadOnly);
            // This is registered as an int, but Projector stores the laser hours as a string.
            parlist[ProjectorCommand.LASERLIGHTHOUR] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.LASERLIGHTHOUR, typeof(int), "Laser Hours", ParameterFlags.ReadOnly);
            parlist[ProjectorCommand.LANIPASSIGNMENT] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.LANIPASSIGNMENT, typeof(bool), "Lan DHCP", ParameterFlags.ReadOnly);
            parlist[ProjectorCommand.LANIPADDRESS] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.LANIPADDRESS, typeof(string), "Lan IP", ParameterFlags.ReadOnly);
            parlist[ProjectorCommand.LANSUBNETMASK] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.LANSUBNETMASK, typeof(string), "Lan Subnet", ParameterFlags.ReadOnly);
            // The info entries are ReadOnly, so CreateWritePackets never sends them.
            parlist[ProjectorCommand.ROUTERVERSION] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.ROUTERVERSION, typeof(string), "Router Version", ParameterFlags.ReadOnly);

            // Lamp - Shutter
            parlist[ProjectorCommand.PICTUREMUTE_HIDDEN] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PICTUREMUTE_HIDDEN, typeof(bool), "Picture Mute", 0, 1, 0, ParameterFlags.All);
            parlist[ProjectorCommand.PICTUREMUTE] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PICTUREMUTE, typeof(bool), "Shutter state", ParameterFlags.All);

            return parlist;
        }
        #endregion

        #region Public category methods
        /// <summary>
        /// Get a list of settings by category
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            Dictionary<ProjectorCommand, ParameterInfo> parlist = ProjectorParameters.Parameters;
            List<ProjectorCommand> list = new List<ProjectorCommand>();

            // Dictionary enumeration order is not guaranteed, so callers should not rely on the
            // order of this list.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in parlist)
            {
                if (kvp.Value.Category == category)
                {
                    list.Add(kvp.Key);
                }
            }

            return list;
        }

        /// <summary>
        /// Get a list of settings by key
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            Dictionary<ProjectorCommand, ParameterInfo> parlist = ProjectorParameters.Parameters;
            List<ProjectorCommand> list = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in parlist)
            {
                // An entry matches only when it has every requested flag. Passing no flags (0)
                // therefore returns every entry.
                if ((kvp.Value.Flags & flags) == flags)
                {
                    list.Add(kvp.Key);
                }
            }

            return list;
        }
        #endregion
    } // end class
}
