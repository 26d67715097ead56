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
		/// <summary>
		/// Built lazily on first access and shared by every instance; the null check is not locked.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				if (_parameters == null)
					_parameters = CreateParameterTable();
				return _parameters;
			}
		}

		/// <summary>
		/// Each command appears once because assignment by key replaces any earlier entry.
		/// CommandNOP is included so lookups of a dropped packet's command succeed.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> list = new Dictionary<ProjectorCommand, ParameterInfo>();
			list[ProjectorCommand.CommandNOP] = new ParameterInfo(ProjectorCommand.CommandNOP);
			list[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Base, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);
			list[ProjectorCommand.InventoryCount] = new ParameterInfo(CommandCategory.MLS, ProjectorCommand.InventoryCount, typeof(int), "Inventory Count", ParameterFlags.ReadOnly);
			list[ProjectorCommand.CommandComponentDataUpdate] = new ParameterInfo(CommandCategory.MLS, ProjectorCommand.CommandComponentDataUpdate, typeof(string), "Inventory Status", ParameterFlags.ReadOnly);
			list[ProjectorCommand.InventoryActive] = new ParameterInfo(CommandCategory.MLS, ProjectorCommand.InventoryActive, typeof(int), "Inventory Count", ParameterFlags.ReadOnly);
			list[ProjectorCommand.CommandComponentList] = new ParameterInfo(CommandCategory.MLS, ProjectorCommand.CommandComponentList, typeof(string), "Inventory Probe", ParameterFlags.ReadOnly);
			list[ProjectorCommand.InventoryName] = new ParameterInfo(CommandCategory.MLS, ProjectorCommand.InventoryName, typeof(string), "Inventory Name", ParameterFlags.ReadOnly);

			list[ProjectorCommand.PowerOnOff] = new ParameterInfo(CommandCategory.Power, ProjectorCommand.PowerOnOff, typeof(bool), "Power status", ParameterFlags.ReadWrite);
			list[ProjectorCommand.ControlVersion] = new ParameterInfo(CommandCategory.Version, ProjectorCommand.ControlVersion, typeof(string), "Control version", ParameterFlags.ReadOnly);
			list[ProjectorCommand.EthernetDHCP] = new ParameterInfo(CommandCategory.LAN, ProjectorCommand.EthernetDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite);

			list[ProjectorCommand.EthernetIPAddress] = new ParameterInfo(CommandCategory.LAN, ProjectorCommand.EthernetIPAddress, typeof(string), "Lan IP", ParameterFlags.ReadWrite);
			list[ProjectorCommand.EthernetSubnetMask] = new ParameterInfo(CommandCategory.LAN, ProjectorCommand.EthernetSubnetMask, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite);

			list[ProjectorCommand.NetMac] = new ParameterInfo(CommandCategory.LAN, ProjectorCommand.NetMac, typeof(string), "Net MAC", ParameterFlags.ReadOnly);

			list[ProjectorCommand.Mute] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Mute, typeof(bool), "Picture Mute", 0, 1, 0, ParameterFlags.ReadWrite);
			list[ProjectorCommand.ShutterReg1] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.ShutterReg1, typeof(bool), "Shutter state", ParameterFlags.ReadWrite);

			// OSD
			list[ProjectorCommand.OSDLanguageUFT] = new ParameterInfo(CommandCategory.Diagrams,
				ProjectorCommand.OSDLanguageUFT, typeof(OSDLanguageUFT), "Language", ParameterFlags.WriteOnly | ParameterFlags.Drivers);

			return list;
		}

		/// <summary>
		/// Creates a collection of parameters in the given category
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			Dictionary<ProjectorCommand, ParameterInfo> list = Parameters;
			List<ProjectorCommand> l = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in list)
			{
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
				if ((pair.Value.Flags & flags) == flags)
				{
					l.Add(pair.Key);
				}
			}
			return l;
		}
	}
}
