/*
 * Builds and caches a lookup table that maps each projector command to a ParameterInfo. Each
 * ParameterInfo records the command's category, value type, display label, an optional numeric
 * triple and the flags for reading, writing or retrieving it. The Parameters property creates the
 * table on first access and keeps it in a static field. Both GetParameters overloads read the
 * table through that property, so callers need no separate setup step. One overload filters
 * commands by category. The other returns only commands whose flags contain every bit of a given
 * mask.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteMLS30000
{
	/// <summary>
	/// Parameter repository for command / parameter interaction with satellite projectors.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Shared cache for the table; it is null until Parameters is first read. After that, every
		/// caller receives the same dictionary instance, so entries added or removed through it are
		/// seen everywhere.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		/// <summary>
		/// Singleton access to the parameter table
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The first read builds the table and later reads return the cached instance, so
				// CreateParameterTable normally runs once per process.
				if (_parameters == null)
				{
					_parameters = CreateParameterTable();
				}

				return _parameters;
			}
		}

		/// <summary>
		/// Use command info to create table of injectable parameters and commands.
		/// </summary>
		/// <returns>table of parameters and commands for injecting protocols.</returns>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// The collection initializer calls Add for each entry, so listing the same command
			// twice would throw an ArgumentException when the table is first built. The entries
			// for LaserPower and ConstantBrightnessTarget use an overload that takes three extra
			// numbers after the label. ConstantBrightnessTarget's middle value is UInt16.MaxValue,
			// which is 65535. ConstantBrightnessState's flags are computed: the bits of
			// GetSetRetrieve with the GetSet bits cleared, then combined with Retrieve. The None
			// entry uses the single-argument constructor and sets no category, type or label here.
			Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>
			{
				{ ProjectorCommand.None, new ParameterInfo(ProjectorCommand.None) },
				{ ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.Device, ProjectorCommand.DiscoveryStatus, typeof(String), "Discovery", ParameterFlags.Retrieve) },

				// Projector commands
				{ ProjectorCommand.LaserMode, new ParameterInfo(CommandCategory.Projector, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.GetSetRetrieve) },
				{ ProjectorCommand.LaserPower, new ParameterInfo(CommandCategory.Projector, ProjectorCommand.LaserPower, typeof(Int32), "Laser power", 30, 100, 30, ParameterFlags.GetSetRetrieve) },
				{ ProjectorCommand.ConstantBrightness, new ParameterInfo(CommandCategory.Projector, ProjectorCommand.ConstantBrightness, typeof(Boolean), "Constant brightness", ParameterFlags.GetSetRetrieve) },
				{ ProjectorCommand.ConstantBrightnessTarget, new ParameterInfo(CommandCategory.Projector, ProjectorCommand.ConstantBrightnessTarget, typeof(Int32), "Constant brightness target", 0, UInt16.MaxValue, 0, ParameterFlags.GetSetRetrieve) },
				{ ProjectorCommand.ConstantBrightnessState, new ParameterInfo(CommandCategory.Projector, ProjectorCommand.ConstantBrightnessState, typeof(Boolean), "Constant brightness state", ParameterFlags.Retrieve | (ParameterFlags.GetSetRetrieve & ~ParameterFlags.GetSet)) },

				// ACTION command
				{ ProjectorCommand.POWER_STATUS, new ParameterInfo(CommandCategory.Action, ProjectorCommand.POWER_STATUS, typeof(Boolean), "Power status", ParameterFlags.GetSetRetrieve) },
				{ ProjectorCommand.PictureMute, new ParameterInfo(CommandCategory.Action, ProjectorCommand.PictureMute, typeof(Boolean), "Picture Mute", ParameterFlags.GetSetRetrieve) },

				// action + setting commands
				{ ProjectorCommand.OSDLanguage, new ParameterInfo(CommandCategory.Action, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.GetSet) },

				// network commands
				// lan config
				{ ProjectorCommand.DHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.DHCP, typeof(Boolean), "Lan DHCP", ParameterFlags.Retrieve) },				// 0-1: normal - static, 0=Off 1=On
				{ ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(String), "Lan IP", ParameterFlags.Retrieve) },
				{ ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(String), "Lan Subnet", ParameterFlags.Retrieve) },
				{ ProjectorCommand.Gateway, new ParameterInfo(CommandCategory.Network, ProjectorCommand.Gateway, typeof(String), "Net Gateway", ParameterFlags.GetSet) },
				{ ProjectorCommand.LanDNS, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(String), "Net DNS", ParameterFlags.GetSet) },

				// information commands
				// version information
				{ ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(String), "Model name", ParameterFlags.Retrieve) },  	// modelname
				{ ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(String), "Serial number", ParameterFlags.Retrieve) },		// sn
				{ ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(String), "Control version", ParameterFlags.Retrieve) },	// control version
				{ ProjectorCommand.SoftwareVersion1, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion1, typeof(String), "Software Version1", ParameterFlags.Retrieve) },	// firmware version
				{ ProjectorCommand.SoftwareVersion2, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion2, typeof(String), "Software Version2", ParameterFlags.Retrieve) },	// firmware version

				// INFORMATION commands
				{ ProjectorCommand.ACVoltage, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ACVoltage, typeof(ACVoltage), "AC Voltage", ParameterFlags.Retrieve) },						// AC Voltage
				{ ProjectorCommand.AltitudeInfo, new ParameterInfo(CommandCategory.Information, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.Retrieve) },			// AltitudeMode

				{ ProjectorCommand.LaserHours, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LaserHours, typeof(String), "Laser Hours", ParameterFlags.Retrieve) },							// LD on time
				{ ProjectorCommand.LaserPowerInfo, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LaserPowerInfo, typeof(Int32), "Laser Power", ParameterFlags.Retrieve) },							// Light mode

				{ ProjectorCommand.TotalHours, new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(Int32), "Total Hours", ParameterFlags.Retrieve) },
				{ ProjectorCommand.PowerInTemperature, new ParameterInfo(CommandCategory.Information, ProjectorCommand.PowerInTemperature, typeof(Int32), "Power In Temp", ParameterFlags.Retrieve) },

				{ ProjectorCommand.WaterPumpSpeed, new ParameterInfo(CommandCategory.Information, ProjectorCommand.WaterPumpSpeed, typeof(Int32), "Water Pump Speed1", ParameterFlags.Retrieve) },
				{ ProjectorCommand.WaterPumpSpeed2, new ParameterInfo(CommandCategory.Information, ProjectorCommand.WaterPumpSpeed2, typeof(Int32), "Water Pump Speed2", ParameterFlags.Retrieve) },

				// status commands
				{ProjectorCommand.ErrorStatus, new ParameterInfo(CommandCategory.Status, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.Retrieve)},	// get error codes
				{ProjectorCommand.ErrorCode, new ParameterInfo(CommandCategory.Status, ProjectorCommand.ErrorCode, typeof(String), "Error Code", ParameterFlags.Retrieve)}	// get error description
			}; // end table

			// The caller stores the returned dictionary as the shared cache, so this method itself
			// keeps no state.
			return table;
		} // end CreateParameterTable

		/// <summary>
		/// Retrieve list of commands for a specific command category
		/// </summary>
		/// <param name="category">CommandCategory to limit retrieval to.</param>
		/// <returns>List of supported commands for requested category.</returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// Reading through the property rather than the field makes sure the table exists even
			// if this is the first access.
			Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
			List<ProjectorCommand> list = new List<ProjectorCommand>();

			// Each entry is compared by its Category alone. The results follow the dictionary's
			// enumeration order, which the Dictionary type does not promise to be insertion order.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvItem in parameters)
			{
				if (kvItem.Value.Category == category)
				{
					list.Add(kvItem.Key);
				}
			}

			// A new list is returned on every call, so callers may change it without touching the
			// table. If no entry has the requested category, the list is empty, not null.
			return list;
		} // end GetParameters

		/// <summary>
		/// Retrieve list of commands based on ParameterFlags supported.
		/// </summary>
		/// <param name="flags">Flags (Get,Set) to find.</param>
		/// <returns>List of commands matching ParameterFlags passed.</returns>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// As in the category overload, the property is used so the table is built on demand.
			Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
			List<ProjectorCommand> list = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvItem in parameters)
			{
				// This is a subset test, so an entry is kept only if its flags include every bit
				// of the requested mask. For example, suppose the mask has two bits and an entry
				// carries only one of them: the AND leaves just that one bit, which does not equal
				// the mask, so the entry is skipped. If the mask is zero, the AND is always zero,
				// so every command in the table is returned.
				if ((kvItem.Value.Flags & flags) == flags)
				{
					list.Add(kvItem.Key);
				}
			}

			// A fresh list is returned each time, so the caller owns it. The list is empty when no
			// entry carries all the requested bits.
			return list;
		} // end GetParameters
	}
}
