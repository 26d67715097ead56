/*
 * Holds the single parameter table for this model, mapping each supported command to a
 * ParameterInfo with category, value type, label and read/write flags. The table is built on first
 * access to Parameters and shared from then on. The two GetParameters overloads filter it by
 * category or by flags, and Projector uses it to build read and write packets.
 */
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.InsightMLSSource
{
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Null until Parameters is first read; after that the same dictionary goes to every
		/// caller, so a change made to it affects all users.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				if (_parameters == null)
				{
					_parameters = CreateParameterTable();
				}
				return _parameters;
			}
		}
		/// <summary>
		/// Only commands listed here may be passed to Projector's CreateReadPackets and
		/// CreateWritePackets, whose dictionary indexer lookups throw for any other key.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> result = new Dictionary<ProjectorCommand, ParameterInfo>
			{
				{ ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },

				{ ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },

				{ ProjectorCommand.ColorTarget, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget, typeof(int[]), "Color Target", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.ColorSensor, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSensor, typeof(int[]), "Colour Sensor", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				{ ProjectorCommand.LaserPower, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.LaserPreset, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPreset, typeof(LaserPreset), "Laser Preset", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Power, new ParameterInfo(CommandCategory.Laser, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },

				{ ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Control version", ParameterFlags.Read) },
				{ ProjectorCommand.LaserHours, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LaserHours, typeof(int), "Laser Hours", ParameterFlags.Read) },
				{ ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.Read) },
				{ ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.Read) },
				{ ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.Read) },
				{ ProjectorCommand.RouterVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.RouterVersion, typeof(string), "Router Version", ParameterFlags.Read) },

				{ ProjectorCommand.PicMute, new ParameterInfo(CommandCategory.Status, ProjectorCommand.PicMute, typeof(bool), "Picture Mute", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting) },
			};
			return result;
		}

		/// <summary>
		/// Returns a new list of the commands whose category equals the argument; for
		/// CommandCategory.Laser that is LaserPower, LaserPreset and Power.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			var parameters = Parameters;
			var results = new List<ProjectorCommand>();
			foreach (var info in parameters)
			{
				if (info.Value.Category == category)
				{
					results.Add(info.Key);
				}
			}
			return results;
		}

		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
			List<ProjectorCommand> results = new List<ProjectorCommand>();
			foreach (var info in parameters)
			{
				// An entry matches only if it has every requested bit: Read | Write includes
				// ColorTarget, ColorSensor, LaserPower, LaserPreset, Power, PicMute and Shutter
				// but none of the read-only Information entries, and an empty flags value matches
				// every entry.
				if ((info.Value.Flags & flags) == flags)
				{
					results.Add(info.Key);
				}
			}
			return results;
		}
	}
}
