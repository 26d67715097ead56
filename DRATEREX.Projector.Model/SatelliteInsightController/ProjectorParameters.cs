/*
 * Holds this model's static parameter table, which maps each command to a ParameterInfo giving its
 * category, value type, display label, access flags and, for some entries, three numeric
 * arguments. The table is built on the first read of Parameters and reused after that. The two
 * GetParameters overloads scan it by category or by flag bits. Projector uses the table to build
 * read and write packets and category lists, except for the Inventory category, which it overrides
 * with a fixed list.
 */
using DRATEREX.Tools;
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector.Model.SatelliteInsightController
{
    //
    // Projector parameters and defaults
    //
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Stays null until Parameters is first read; CreateParameterTable builds it only at that
        /// point.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        //
        // Datapacket Factory Setups
        //
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Optimization. Create dictionary table for GetCommand arravalues list parameters.
            get
            {
                // The table is built once and the same dictionary is returned afterwards, so
                // changes to it by callers are seen everywhere.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> dictionary = new Dictionary<ProjectorCommand, ParameterInfo>();

            //Add command parameter dictionary
            dictionary[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
            // DiscoveryStatus sits in category None, so no GetParameters call for a real category
            // returns it.
            dictionary[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus,
                typeof(string), "Discovery", ParameterFlags.Read);

            // All inventory entries are flagged Read only, so they are read from the unit and
            // never written back.
            dictionary[ProjectorCommand.InventoryCount] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventoryCount,
                typeof(int), "Inventory Count", ParameterFlags.Read);
            dictionary[ProjectorCommand.CommandComponentDataUpdate] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.CommandComponentDataUpdate,
                typeof(string), "Inventory Status", ParameterFlags.Read);
            dictionary[ProjectorCommand.InventoryActive] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventoryActive,
                 typeof(int), "Inventory Count", ParameterFlags.Read);
            dictionary[ProjectorCommand.CommandComponentList] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.CommandComponentList,
                typeof(string), "Inventory Probe", ParameterFlags.Read);
            dictionary[ProjectorCommand.InventoryName] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventoryName,
                typeof(string), "Inventory Name", ParameterFlags.Read);

            // LaserPower, the three calibration entries and PicMute are the only entries built
            // with three numeric arguments; all other entries use the shorter constructor.
            dictionary[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LaserPower,
                typeof(int), "Laser power", 30, 100, 100, ParameterFlags.ReadWrite);
            
            dictionary[ProjectorCommand.LaserPreset] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LaserPreset,
                typeof(LaserPreset), "Laser Preset", ParameterFlags.ReadWrite);
            // Power is filed under Lamp, so GetParameters(Lamp) returns it together with the laser
            // entries.
            dictionary[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.Power,
                typeof(bool), "Power status", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.LaserCalibRed] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LaserCalibRed,
                typeof(int), "Laser Calibrate Red", 0, 14500, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.LaserCalibGreen] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LaserCalibGreen,
                typeof(int), "Laser Calibrate Green", 0, 16000, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.LaserCalibBlue] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LaserCalibBlue,
                typeof(int), "Laser Calibrate Blue", 0, 10000, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion,
                typeof(string), "Control version", ParameterFlags.Read);
            // The value type here is int, while Projector keeps LaserHours as a string.
            dictionary[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LaserHours,
                typeof(int), "Laser Hours", ParameterFlags.Read);
            dictionary[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,
                 typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,
                 typeof(string), "Lan IP", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,
                typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac,
                typeof(string), "Net MAC", ParameterFlags.Read);
            // PicMute and Shutter both sit in the Shutter category, and Projector stores both in
            // the same Shutter property.
            dictionary[ProjectorCommand.PicMute] = new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.PicMute,
               typeof(bool), "Picture Mute", 0, 1, 0, ParameterFlags.ReadWrite);
            dictionary[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.Shutter,
               typeof(bool), "Shutter state", ParameterFlags.ReadWrite);
            return dictionary;
        }

        //
        //  Public Methods
        //

        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // A linear scan of the whole table. Matches come back in enumeration order, and an
            // unused category gives an empty list, not null.
            Dictionary<ProjectorCommand, ParameterInfo> dict = Parameters;
           List<ProjectorCommand> filter = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in dict)
            {
                if (kvp.Value.Category == category)
                {
                    filter.Add(kvp.Key);
                }
            }
            return filter;
        }
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            Dictionary<ProjectorCommand, ParameterInfo> dict = Parameters;
           List<ProjectorCommand> filter = new List<ProjectorCommand>();
            ParameterFlags pf;

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in dict)
            {
                // An entry matches only when it has every requested flag bit; extra bits on the
                // entry do not matter. Passing no flags matches every entry, since anything ANDed
                // with zero equals zero.
                pf = kvp.Value.Flags & flags;
                if (flags == pf)
                {
                    filter.Add(kvp.Key);
                }
            }
            return filter;
        }

    }
}
