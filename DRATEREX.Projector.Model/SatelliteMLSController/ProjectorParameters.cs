/*
 * Holds the MLS controller's parameter table, which is built on first use and then shared by every
 * caller. It maps each command to its ParameterInfo, which carries the category, value type, label
 * and access flags. The controller Projector reads it to build read and write packets. The two
 * GetParameters filters walk it to return command lists by category or by a required set of access
 * flags.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteMLSController
{
	/// <summary>
	/// The MLS controller parameters.
	/// </summary>
	public sealed class ProjectorParameters
	{
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// Null only before the first access; after that the same dictionary instance is
				// returned every time, so an edit made through this property is seen by all later
				// callers.
				if (_parameters == null)
					_parameters = CreateParameterTable();
				return _parameters;
			}
		}

		/// <summary>
		/// Each command appears once because assignment by key replaces any earlier entry.
		/// None is included so lookups of a dropped packet's command succeed.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> list = new Dictionary<ProjectorCommand, ParameterInfo>();
			list[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);
			// Its category is None, so it appears in GetParameters(CommandCategory.None) rather
			// than under any of the named categories.
			list[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read);
			// These five Inventory entries are what GetParameters(CommandCategory.Inventory)
			// returns; the controller Projector answers that category with its own fixed
			// four-command list instead.
			list[ProjectorCommand.InventoryCount] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventoryCount, typeof(int), "Inventory Count", ParameterFlags.Read);
			list[ProjectorCommand.CommandComponentDataUpdate] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.CommandComponentDataUpdate, typeof(string), "Inventory Status", ParameterFlags.Read);
			list[ProjectorCommand.InventoryActive] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventoryActive, typeof(int), "Inventory Count", ParameterFlags.Read);
			list[ProjectorCommand.CommandComponentList] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.CommandComponentList, typeof(string), "Inventory Probe", ParameterFlags.Read);
			list[ProjectorCommand.InventoryName] = new ParameterInfo(CommandCategory.Inventory, ProjectorCommand.InventoryName, typeof(string), "Inventory Name", ParameterFlags.Read);

			list[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.ReadWrite);
			list[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Control version", ParameterFlags.Read);
			list[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

			list[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
			list[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);

			list[ProjectorCommand.LanMac] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", ParameterFlags.Read);

			list[ProjectorCommand.PicMute] = new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.PicMute, typeof(bool), "Picture Mute", 0, 1, 0, ParameterFlags.ReadWrite);
			list[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Shutter, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.ReadWrite);

			// OSD
			list[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.OSD,
				ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.Write | ParameterFlags.Drivers);

			return list;
		}

		/// <summary>
		/// Creates a collection of parameters in the given category
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Going through the property builds the table if this is the first query.
			Dictionary<ProjectorCommand, ParameterInfo> list = Parameters;
			List<ProjectorCommand> l = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in list)
			{
				// Exact equality: a category with no entries gives an empty list, never null, and
				// the list is new on each call.
				if (pair.Value.Category == category)
				{
					l.Add(pair.Key);
				}
			}
			return l;
		}


		/// <summary>
		/// Creates a collection of parameters with the given access flags
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			Dictionary<ProjectorCommand, ParameterInfo> list = Parameters;
			List<ProjectorCommand> l = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in list)
			{
				// Every requested bit must be present, not just one of them. A zero mask matches
				// every entry, None included, because any value ANDed with zero equals zero.
				if ((pair.Value.Flags & flags) == flags)
				{
					l.Add(pair.Key);
				}
			}
			return l;
		}
	}
}
