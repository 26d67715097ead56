/*
 * Builds and caches a lookup table that describes each projector command by category, value type,
 * display label and read/write flags, with extra numeric arguments for some integer entries. The
 * Parameters property builds the table on first read and then keeps handing back that same
 * dictionary. Both GetParameters overloads read through that property, so they work without any
 * prior setup call. Callers use the overloads to list commands belonging to a category, or
 * commands whose flags include a given set.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteMLS10000
{
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Holds the built table; it stays null until Parameters is first read, and from then on it
		/// holds the dictionary returned to every caller.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The table is built here on the first read, and later reads reuse it. Because the
				// dictionary itself is returned, any change a caller makes to it is seen by every
				// later lookup.
				if (_parameters == null)
					_parameters = CreateParameterTable();
				return _parameters;
			}
		}

		/// <summary>
		/// Entries are stored with the indexer rather than Add, so a command key written twice
		/// would keep its last entry instead of throwing.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			Dictionary<ProjectorCommand, ParameterInfo> result = new Dictionary<ProjectorCommand, ParameterInfo>();

			// None gets an entry built with the single-argument constructor, so looking up
			// ProjectorCommand.None in Parameters finds an entry instead of failing.
			result[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

			#region General

			result[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.General, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.ReadOnly);

			#endregion

			#region Laser

			result[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.ReadWrite);
			// Integer entries such as this one pass three extra numbers before the flags; boolean,
			// string and enum entries use the shorter constructor without them.
			result[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Laser, ProjectorCommand.LaserPower, typeof(int), "Laser power", 30, 100, 30, ParameterFlags.ReadWrite);
			result[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Laser,
																							   ProjectorCommand.ConstantBrightness,
																							   typeof(bool),
																							   "Constant brightness",
																							   ParameterFlags.ReadWrite);

			// The three numbers here are 0, 65535 and 0, which stay inside the unsigned 16-bit
			// range.
			result[ProjectorCommand.ConstantBrightnessTarget] = new ParameterInfo(CommandCategory.Laser,
																							   ProjectorCommand.ConstantBrightnessTarget,
																							   typeof(int),
																							   "Constant brightness target",
																							   0,
																							   65535,
																							   0,
																							   ParameterFlags.ReadWrite);

			// The flag expression removes the WriteOnly bits from ReadWrite and then adds
			// ReadOnly, so any WriteOnly bit not shared with ReadOnly ends up cleared. This entry
			// therefore does not match GetParameters(ParameterFlags.WriteOnly) whenever WriteOnly
			// has a bit that ReadOnly lacks.
			result[ProjectorCommand.ConstantBrightnessState] = new ParameterInfo(CommandCategory.Laser,
																							   ProjectorCommand.ConstantBrightnessState,
																							   typeof(bool),
																							   "Constant brightness state",
																							   (ParameterFlags.ReadWrite & ~ParameterFlags.WriteOnly) | ParameterFlags.ReadOnly);

			#endregion

			#region Display

			result[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Display, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.ReadWrite);

			result[ProjectorCommand.PicMute] = new ParameterInfo(CommandCategory.Display,
																					 ProjectorCommand.PicMute,
																					 typeof(bool),
																					 "Picture Mute",
																					 ParameterFlags.ReadWrite);

			result[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.Display,
																		  ProjectorCommand.OSDLanguage,
																		  typeof(OSDLanguageUFT),
																		  "Language",
																		   ParameterFlags.WriteOnly);

			#endregion

			#region Network

			result[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadOnly);
			result[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadOnly);
			result[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadOnly);
			result[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.WriteOnly);
			result[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.WriteOnly);

			#endregion

			#region Information

			result[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
			result[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
			result[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Control version", ParameterFlags.ReadOnly);
			result[ProjectorCommand.SoftwareVersion1] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion1, typeof(string), "Software Version1", ParameterFlags.ReadOnly);
			result[ProjectorCommand.SoftwareVersion2] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion2, typeof(string), "Software Version2", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ACVoltage, typeof(ACVoltage), "AC Voltage", ParameterFlags.ReadOnly);
			result[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), "Altitude", ParameterFlags.ReadOnly);

			result[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Information,
																								   ProjectorCommand.LaserHours,
																								   typeof(string),
																								   "Laser Hours",
																								   ParameterFlags.ReadOnly);
			result[ProjectorCommand.LaserPowerInfo] = new ParameterInfo(CommandCategory.Information,
																				 ProjectorCommand.LaserPowerInfo,
																				 typeof(int),
																				 "Laser Power",
																				 ParameterFlags.ReadOnly);
			result[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information,
																												ProjectorCommand.TotalHours,
																												typeof(int),
																												"Total Hours",
																												ParameterFlags.ReadOnly);
			result[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.Information,
																												ProjectorCommand.PowerInTemperature,
																												typeof(int),
																												"Power In Temp",
																												ParameterFlags.ReadOnly);
			result[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Information,
																								  ProjectorCommand.WaterPumpSpeed,
																								  typeof(int),
																								  "Water Pump Speed1",
																								  ParameterFlags.ReadOnly);
			result[ProjectorCommand.WaterPumpSpeed2] = new ParameterInfo(CommandCategory.Information,
																							   ProjectorCommand.WaterPumpSpeed2,
																							   typeof(int),
																							   "Water Pump Speed2",
																							   ParameterFlags.ReadOnly);
			#endregion

			#region Error

			result[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), "Error Status", ParameterFlags.ReadOnly);
			result[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Error, ProjectorCommand.ErrorCode, typeof(string), "Error Code", ParameterFlags.ReadOnly);
			#endregion

			// The dictionary is handed back to the Parameters getter, which stores it in
			// _parameters.
			return result;
		}

		/// <summary>
		/// Returns the commands whose entry has exactly this category. A new list is made on each
		/// call, so changing it does not touch the table, and a category with no entries gives an
		/// empty list.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
			List<ProjectorCommand> result = new List<ProjectorCommand>();
			// The result follows the dictionary's enumeration order, which is not a sorted or
			// otherwise defined order, so callers should not rely on entries coming back in the
			// order they were added.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in parameters)
			{
				if (pair.Value.Category == category)
				{
					result.Add(pair.Key);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the commands whose flags include every bit of the given value. A new list is
		/// made on each call.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			Dictionary<ProjectorCommand, ParameterInfo> parameters = Parameters;
			List<ProjectorCommand> result = new List<ProjectorCommand>();
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in parameters)
			{
				// An entry matches only if it has all the requested bits; having some of them is
				// not enough. Passing zero flags matches every entry, None included, because x & 0
				// always equals 0. Passing a combined value only matches entries that carry every
				// bit of that combination.
				if ((pair.Value.Flags & flags) == flags)
				{
					result.Add(pair.Key);
				}
			}
			return result;
		}
	}
}
