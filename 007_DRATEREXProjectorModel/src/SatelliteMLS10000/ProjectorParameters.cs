using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteMLS10000
{
	/// <summary>
	/// Static lookup of every setting this projector model supports, keyed by command. Callers read
	/// it through Parameters and filter it with GetParameters.
	/// </summary>
	public sealed class ProjectorParameters
	{
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The table is built on first access and the same instance is returned after that,
				// so any change a caller makes to the dictionary is seen by every later caller.
				if (_parameters == null)
					_parameters = CreateParameterTable();
				return _parameters;
			}
		}

		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Entries are stored through the indexer rather than Add, so a command listed twice
			// keeps only its last entry and no exception is raised.
			Dictionary<ProjectorCommand, ParameterInfo> result = new Dictionary<ProjectorCommand, ParameterInfo>();

			// PROP_NONE gets an entry built with the single-argument constructor, so looking up
			// the empty command still finds a value.
			result[ProjectorCommand.PROP_NONE] = new ParameterInfo(ProjectorCommand.PROP_NONE);

			#region General

			result[ProjectorCommand.CMD_DISCOVERY] = new ParameterInfo(CommandCategory.General, ProjectorCommand.CMD_DISCOVERY, typeof(string), "Discovery", ParameterFlags.ReadOnly);

			#endregion

			#region Laser

			result[ProjectorCommand.ATTR_LASER_MODE] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ATTR_LASER_MODE, typeof(LaserMode), "Laser mode", ParameterFlags.ReadWrite);
			// Laser power carries numeric range data of 30, 100 and 30 in the order the
			// ParameterInfo constructor takes them, unlike the enum-typed laser mode above.
			result[ProjectorCommand.ATTR_LASER_POWER] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.ATTR_LASER_POWER, typeof(int), "Laser power", 30, 100, 30, ParameterFlags.ReadWrite);
			result[ProjectorCommand.ATTR_LASER_CONSTANT_BRIGHTNESS_SETTING] = new ParameterInfo(CommandCategory.Laser,
																							   ProjectorCommand.ATTR_LASER_CONSTANT_BRIGHTNESS_SETTING,
																							   typeof(bool),
																							   "Constant brightness",
																							   ParameterFlags.ReadWrite);

			// The 0 to 65535 span is the full range of an unsigned 16-bit value, although the
			// value type is int.
			result[ProjectorCommand.ATTR_LASER_CONSTANT_BRIGHTNESS_TARGET] = new ParameterInfo(CommandCategory.Laser,
																							   ProjectorCommand.ATTR_LASER_CONSTANT_BRIGHTNESS_TARGET,
																							   typeof(int),
																							   "Constant brightness target",
																							   0,
																							   65535,
																							   0,
																							   ParameterFlags.ReadWrite);

			// This takes ReadWrite, clears any bits it shares with WriteOnly, then adds ReadOnly.
			// The result never has a WriteOnly bit set, so a flag query that requires WriteOnly
			// will not return this entry.
			result[ProjectorCommand.ATTR_LASER_CONSTANT_BRIGHTNESS_SUCCESS] = new ParameterInfo(CommandCategory.Laser,
																							   ProjectorCommand.ATTR_LASER_CONSTANT_BRIGHTNESS_SUCCESS,
																							   typeof(bool),
																							   "Constant brightness state",
																							   (ParameterFlags.ReadWrite & ~ParameterFlags.WriteOnly) | ParameterFlags.ReadOnly);

			#endregion

			#region Display

			result[ProjectorCommand.ATTR_DISPLAY_POWER] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.ATTR_DISPLAY_POWER, typeof(bool), "Power status", ParameterFlags.ReadWrite);

			result[ProjectorCommand.ATTR_DISPLAY_FROZEN_PICTURE] = new ParameterInfo(CommandCategory.Display,
																					 ProjectorCommand.ATTR_DISPLAY_FROZEN_PICTURE,
																					 typeof(bool),
																					 "Picture Mute",
																					 ParameterFlags.ReadWrite);

			// Language can be set but is not read back, so it is absent from any query that
			// requires ReadOnly.
			result[ProjectorCommand.ATTR_OSD_LANG] = new ParameterInfo(CommandCategory.Display,
																		  ProjectorCommand.ATTR_OSD_LANG,
																		  typeof(OSDLanguageUFT),
																		  "Language",
																		   ParameterFlags.WriteOnly);

			#endregion

			#region Network

			result[ProjectorCommand.ATTR_NET_DHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ATTR_NET_DHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_NET_IP_ADDRESS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ATTR_NET_IP_ADDRESS, typeof(string), "Lan IP", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_NET_SUBNET1_ADDR] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ATTR_NET_SUBNET1_ADDR, typeof(string), "Lan Subnet", ParameterFlags.ReadOnly);
			// Gateway and DNS are write-only, while DHCP, IP and subnet above are read-only.
			result[ProjectorCommand.ATTR_NET_GATEWAY1_ADDR] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ATTR_NET_GATEWAY1_ADDR, typeof(string), "Net Gateway", ParameterFlags.WriteOnly);
			result[ProjectorCommand.ATTR_NET_DNS1_ADDR] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.ATTR_NET_DNS1_ADDR, typeof(string), "Net DNS", ParameterFlags.WriteOnly);

			#endregion

			#region Information

			result[ProjectorCommand.ATTR_INFO_MODEL] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ATTR_INFO_MODEL, typeof(string), "Model name", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_SERIALNO] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ATTR_INFO_SERIALNO, typeof(string), "Serial number", ParameterFlags.ReadOnly);
			// The key name is spelled ATTER here and must match the ProjectorCommand member
			// exactly.
			result[ProjectorCommand.ATTER_INFO_CONTROL_VERSION] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ATTER_INFO_CONTROL_VERSION, typeof(string), "Control version", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_VERSION_MAIN] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ATTR_INFO_VERSION_MAIN, typeof(string), "Software Version1", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_VERSION_INTRANSIT] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ATTR_INFO_VERSION_INTRANSIT, typeof(string), "Software Version2", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_AC_VOLTAGE] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ATTR_INFO_AC_VOLTAGE, typeof(ACVoltage), "AC Voltage", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INSTALLATION_ALTITUDE] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ATTR_INSTALLATION_ALTITUDE, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);

			// Laser hours are held as a string, while total hours below are an int.
			result[ProjectorCommand.ATTR_FOURIER_LASER_HOUR] = new ParameterInfo(CommandCategory.Information,
																								   ProjectorCommand.ATTR_FOURIER_LASER_HOUR,
																								   typeof(string),
																								   "Laser Hours",
																								   ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_CURRENT_POWER] = new ParameterInfo(CommandCategory.Information,
																				 ProjectorCommand.ATTR_INFO_CURRENT_POWER,
																				 typeof(int),
																				 "Laser Power",
																				 ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_TOTALTIME] = new ParameterInfo(CommandCategory.Information,
																												ProjectorCommand.ATTR_INFO_TOTALTIME,
																												typeof(int),
																												"Total Hours",
																												ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_PWINTEMP] = new ParameterInfo(CommandCategory.Information,
																												ProjectorCommand.ATTR_INFO_PWINTEMP,
																												typeof(int),
																												"Power In Temp",
																												ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_WP_SPEED1] = new ParameterInfo(CommandCategory.Information,
																								  ProjectorCommand.ATTR_INFO_WP_SPEED1,
																								  typeof(int),
																								  "Water Pump Speed1",
																								  ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_INFO_WP_SPEED2] = new ParameterInfo(CommandCategory.Information,
																							   ProjectorCommand.ATTR_INFO_WP_SPEED2,
																							   typeof(int),
																							   "Water Pump Speed2",
																							   ParameterFlags.ReadOnly);
			#endregion

			#region Error

			result[ProjectorCommand.ATTR_ERROR_STATUS] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ATTR_ERROR_STATUS, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ATTR_ERROR_CODE] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ATTR_ERROR_CODE, typeof(string), "Error Code", ParameterFlags.ReadOnly);
			#endregion

			return result;
		}

		/// <summary>
		/// Returns the commands whose entry has exactly this category. If nothing matches, the list
		/// is empty rather than null. The order follows dictionary enumeration, which is not a
		/// documented order.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
			List<ProjectorCommand> result = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in parameters)
			{
				if (pair.Value.Category == category)
				{
					result.Add(pair.Key);
				}
			}
			return result;
		}

		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
			List<ProjectorCommand> result = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in parameters)
			{
				// An entry matches only when it has every requested bit, not just one of them.
				// Passing a combined mask therefore narrows the result. A mask with no bits set
				// matches every entry, because x & 0 always equals 0.
				if ((pair.Value.Flags & flags) == flags)
				{
					result.Add(pair.Key);
				}
			}
			return result;
		}
	}
}
