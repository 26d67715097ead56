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
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        //
        // Datapacket Factory Setups
        //
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            // Optimization. Create dictionary table for GetCommand arravalues list parameters.
            get
            {
                // The table is built on first use without a lock, so two threads arriving at once
                // may each build it, and the last one is kept.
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
            dictionary[ProjectorCommand.GEN_GENERIC_IDENT] = new ParameterInfo(CommandCategory.None, ProjectorCommand.GEN_GENERIC_IDENT,
                typeof(string), "Discovery", ParameterFlags.ReadOnly);

            dictionary[ProjectorCommand.PROJ_INVENTORY_COUNT] = new ParameterInfo(CommandCategory.MLController, ProjectorCommand.PROJ_INVENTORY_COUNT,
                typeof(int), "Inventory Count", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.PROJ_INVENTORY_STATUS] = new ParameterInfo(CommandCategory.MLController, ProjectorCommand.PROJ_INVENTORY_STATUS,
                typeof(string), "Inventory Status", ParameterFlags.ReadOnly);
            // Its label repeats "Inventory Count", so these two entries cannot be told apart by
            // label.
            dictionary[ProjectorCommand.PROJ_INVENTORY_ACTIVE] = new ParameterInfo(CommandCategory.MLController, ProjectorCommand.PROJ_INVENTORY_ACTIVE,
                 typeof(int), "Inventory Count", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.PROJ_INVENTORY_COMPONENT] = new ParameterInfo(CommandCategory.MLController, ProjectorCommand.PROJ_INVENTORY_COMPONENT,
                typeof(string), "Inventory Probe", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.PROJ_INVENTORY_NAME] = new ParameterInfo(CommandCategory.MLController, ProjectorCommand.PROJ_INVENTORY_NAME,
                typeof(string), "Inventory Name", ParameterFlags.ReadOnly);

            // The numbers are taken as minimum, maximum and default, here a range from 30 to 100
            // with 100 as default.
            dictionary[ProjectorCommand.PROJ_LASER_WATTAGE] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PROJ_LASER_WATTAGE,
                typeof(int), "Laser power", 30, 100, 100, ParameterFlags.DisplayAll);
            
            dictionary[ProjectorCommand.PROJ_LASER_PRESET] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PROJ_LASER_PRESET,
                typeof(LaserPreset), "Laser Preset", ParameterFlags.DisplayAll);
            dictionary[ProjectorCommand.PROJ_POWER] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PROJ_POWER,
                typeof(bool), "Power status", ParameterFlags.DisplayAll);
            // Each colour has its own upper limit: 14500 for red, 16000 for green and 10000 for
            // blue, all with 0 as default.
            dictionary[ProjectorCommand.PROJ_LASER_CALIB_RED] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PROJ_LASER_CALIB_RED,
                typeof(int), "Laser Calibrate Red", 0, 14500, 0, ParameterFlags.DisplayAll);
            dictionary[ProjectorCommand.PROJ_LASER_CALIB_GREEN] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PROJ_LASER_CALIB_GREEN,
                typeof(int), "Laser Calibrate Green", 0, 16000, 0, ParameterFlags.DisplayAll);
            dictionary[ProjectorCommand.PROJ_LASER_CALIB_BLUE] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.PROJ_LASER_CALIB_BLUE,
                typeof(int), "Laser Calibrate Blue", 0, 10000, 0, ParameterFlags.DisplayAll);
            dictionary[ProjectorCommand.PROJ_SOFTWARE_VER] = new ParameterInfo(CommandCategory.Firmware, ProjectorCommand.PROJ_SOFTWARE_VER,
                typeof(string), "Control version", ParameterFlags.ReadOnly);
            // Declared as int here, while the model keeps laser hours as a string.
            dictionary[ProjectorCommand.PROJ_LASER_HOURS] = new ParameterInfo(CommandCategory.Firmware, ProjectorCommand.PROJ_LASER_HOURS,
                typeof(int), "Laser Hours", ParameterFlags.ReadOnly);
            dictionary[ProjectorCommand.PROJ_LAN_DHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.PROJ_LAN_DHCP,
                 typeof(bool), "Lan DHCP", ParameterFlags.DisplayAll);
            dictionary[ProjectorCommand.PROJ_LAN_STATIC_IP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.PROJ_LAN_STATIC_IP,
                 typeof(string), "Lan IP", ParameterFlags.DisplayAll);
            dictionary[ProjectorCommand.PROJ_LAN_SUBNET] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.PROJ_LAN_SUBNET,
                typeof(string), "Lan Subnet", ParameterFlags.DisplayAll);
            dictionary[ProjectorCommand.PROJ_LAN_MAC_ADDRESS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.PROJ_LAN_MAC_ADDRESS,
                typeof(string), "Net MAC", ParameterFlags.ReadOnly);
            // Picture mute is a bool given an explicit range of 0 to 1, while shutter has no
            // range.
            dictionary[ProjectorCommand.PROJ_PICTURE_MUTE] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.PROJ_PICTURE_MUTE,
               typeof(bool), "Picture Mute", 0, 1, 0, ParameterFlags.DisplayAll);
            dictionary[ProjectorCommand.PROJ_SHUTTER] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.PROJ_SHUTTER,
               typeof(bool), "Shutter state", ParameterFlags.DisplayAll);
            return dictionary;
        }

        //
        //  Public Methods
        //

        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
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
                // An entry matches only when it has every requested flag; extra flags on the entry
                // do not matter.
                pf = kvp.Value.Flags & flags;
                // Passing no flags matches every entry, since anything masked with none equals
                // none.
                if (flags == pf)
                {
                    filter.Add(kvp.Key);
                }
            }
            return filter;
        }

    }
}
