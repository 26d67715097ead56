/*
 * Holds one static table that describes each command this projector model supports: its category,
 * value type, display name, flags and, for some entries, extra numeric arguments. The table is
 * built on the first read of Parameters and reused afterwards. The two GetParameters overloads
 * filter it by category or by flags. The projector class also indexes the table directly when it
 * builds read and write packets.
 */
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
        /// Stays null until Parameters is first read; after that it holds the same dictionary for
        /// the life of the process.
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
                // The table is built only when a caller first needs it, and later reads return the
                // cached instance.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }
        #endregion

        #region Private create parameter table method
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // Entries are assigned by key rather than added, so a repeated command would replace
            // the earlier entry instead of throwing. Every command the projector class may look up
            // must appear here, because missing keys throw in the packet builders.
            Dictionary<ProjectorCommand, ParameterInfo> parlist = new Dictionary<ProjectorCommand, ParameterInfo>();

            // NONE gets an entry built from the command alone, so looking up the cleared command
            // does not throw.
            parlist[ProjectorCommand.NONE] = new ParameterInfo(ProjectorCommand.NONE);
            parlist[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.Service, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);


            // Color and Image Calibration
            parlist[ProjectorCommand.ColorTarget] = new ParameterInfo(CommandCategory.GammaSettings, ProjectorCommand.ColorTarget, typeof(int[]), "Color Target", ParameterFlags.All);
            parlist[ProjectorCommand.ColorSensor] = new ParameterInfo(CommandCategory.GammaSettings, ProjectorCommand.ColorSensor, typeof(int[]), "Colour Sensor", ParameterFlags.All);

            // Laser
            parlist[ProjectorCommand.LaserCalibEnable] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserCalibEnable, typeof(bool), "Laser Calibrate Enable", ParameterFlags.All);
            parlist[ProjectorCommand.LaserCalibRed] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserCalibRed, typeof(int), "Laser Calibrate Red", 0, 999999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LaserCalibGreen] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserCalibGreen, typeof(int), "Laser Calibrate Green", 0, 999999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LaserCalibBlue] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserCalibBlue, typeof(int), "Laser Calibrate Blue", 0, 999999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LaserDacBitSize] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserDacBitSize, typeof(int), "Laser DAC Bitsize", 0, 999999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LaserStringSize] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserStringSize, typeof(int[]), "Laser String Size", 0, 999, 0, ParameterFlags.All);
            parlist[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.All);
            parlist[ProjectorCommand.LaserPreset] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPreset, typeof(LaserPreset), "Laser Preset", ParameterFlags.All);

            // Power is registered under the Laser category, so a Laser category query returns it
            // alongside the laser settings.
            parlist[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.All);

            // Info
            parlist[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.SoftwareVersion, typeof(string), "Control version", ParameterFlags.ReadOnly);
            // These information entries are read-only, so CreateWritePackets asserts on them and
            // skips them.
            parlist[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.ReadOnly);
            parlist[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadOnly);
            parlist[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadOnly);
            parlist[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadOnly);
            parlist[ProjectorCommand.RouterVersion] = new ParameterInfo(CommandCategory.DataInfo, ProjectorCommand.RouterVersion, typeof(string), "Router Version", ParameterFlags.ReadOnly);

            // Lamp - Shutter
            parlist[ProjectorCommand.PicMute] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PicMute, typeof(bool), "Picture Mute", 0, 1, 0, ParameterFlags.All);
            parlist[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.All);

            return parlist;
        }
        #endregion

        #region Public category methods
        /// <summary>
        /// Get a list of settings by category
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Scans the whole table and returns every command whose Category equals the given one.
            // A category with no entries gives an empty list rather than null.
            Dictionary<ProjectorCommand, ParameterInfo> parlist = ProjectorParameters.Parameters;
            List<ProjectorCommand> list = new List<ProjectorCommand>();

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
                // An entry matches only if it has every bit that is set in flags, so a combined
                // mask narrows the result instead of widening it. Passing no bits at all matches
                // every entry, NONE included.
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
