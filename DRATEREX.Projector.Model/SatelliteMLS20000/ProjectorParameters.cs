/*
 * Holds a lookup table, keyed by ProjectorCommand, that describes each parameter of the
 * SatelliteMLS20000 projector: its category, value type, display label and access flags, plus
 * three extra integers for two of the settings. The table is built on the first read of
 * Parameters, and that same instance is returned on every later read. Both GetParameters overloads
 * read through that property, so either one also triggers the build. Each overload then filters
 * the entries into a new list of commands, one by category and one by flag bits.
 */
using DRATEREX.Tools;
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector.Model.SatelliteMLS20000
{
	/// <summary>
	/// Only static members are declared here, so no member reads instance state.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Null until the first read of Parameters; after that it holds the one shared table.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// Builds the table lazily on first access. Later reads skip the build and return
				// the same dictionary, so a change that one caller makes to it is seen by every
				// later lookup.
				if (_parameters == null)
					_parameters = CreateParameterTable();
				return _parameters;
			}
		}


		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Entries below are added through the indexer, so a key set twice keeps only its last
			// entry instead of throwing.
			Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

			// Each of these label locals is used by exactly one entry further down.
			String typeLaserHours = "Laser Hours";
			String typeACVoltage = "AC Voltage";
			String typeAltitude = "Altitude";
			String typeErrorStatus = "Error Status";
			String typeErrorCode = "Error Code";

			// None
			table[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

			// Discovery

			table[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(CommandCategory.NONE, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.ReadOnly);

			// Lamps

			table[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.ReadWrite);
			// Only this entry and ConstantBrightnessTarget use the longer ParameterInfo
			// constructor, passing three extra integers: 30, 100, 30 here and 0, 65535, 0 there.
			table[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.LampPower, typeof(int), "Laser power", 30, 100, 30, ParameterFlags.ReadWrite);
			table[ProjectorCommand.ConstantBrightness] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.ConstantBrightness, typeof(bool), "Constant brightness", ParameterFlags.ReadWrite);
			table[ProjectorCommand.ConstantBrightnessTarget] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.ConstantBrightnessTarget, typeof(int), "Constant brightness target", 0, 65535, 0, ParameterFlags.ReadWrite);
			table[ProjectorCommand.ConstantBrightnessState] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.ConstantBrightnessState, typeof(bool), "Constant brightness state", ParameterFlags.ReadOnly);

			// State

			table[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.State, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.ReadWrite);
			table[ProjectorCommand.PicMute] = new ParameterInfo(CommandCategory.State, ProjectorCommand.PicMute, typeof(bool), "Picture Mute", ParameterFlags.ReadWrite);
			table[ProjectorCommand.OSDLanguage] = new ParameterInfo(CommandCategory.State, ProjectorCommand.OSDLanguage, typeof(OSDLanguageUFT), "Language", ParameterFlags.WriteOnly);

			// Network

			table[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadOnly);
			table[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadOnly);
			table[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadOnly);
			table[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", ParameterFlags.WriteOnly);
			table[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.LanDNS, typeof(string), "Net DNS", ParameterFlags.WriteOnly);

			// Information

			table[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
			table[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.ReadOnly);
			table[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Control version", ParameterFlags.ReadOnly);
			table[ProjectorCommand.SoftwareVersion1] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion1, typeof(string), "Software Version1", ParameterFlags.ReadOnly);
			table[ProjectorCommand.SoftwareVersion2] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion2, typeof(string), "Software Version2", ParameterFlags.ReadOnly);

			table[ProjectorCommand.ACVoltage] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ACVoltage, typeof(ACVoltage), typeACVoltage, ParameterFlags.ReadOnly);
			table[ProjectorCommand.AltitudeInfo] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.AltitudeInfo, typeof(AltitudeInfo), typeAltitude, ParameterFlags.ReadOnly);
			// Laser hours are stored as a string, while TotalHours further down is an int.
			table[ProjectorCommand.LaserHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LaserHours, typeof(string), typeLaserHours, ParameterFlags.ReadOnly);
			// This read-only reading is keyed by LaserPower. It is separate from the adjustable
			// "Laser power" setting keyed by LampPower, and the two labels differ only in
			// capitalisation.
			table[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LaserPower, typeof(int), "Laser Power", ParameterFlags.ReadOnly);
			table[ProjectorCommand.TotalHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.TotalHours, typeof(int), "Total Hours", ParameterFlags.ReadOnly);
			table[ProjectorCommand.PowerInTemperature] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PowerInTemperature, typeof(int), "Power In Temp", ParameterFlags.ReadOnly);
			table[ProjectorCommand.WaterPumpSpeed] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.WaterPumpSpeed, typeof(int), "Water Pump Speed1", ParameterFlags.ReadOnly);
			table[ProjectorCommand.WaterPumpSpeed2] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.WaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.ReadOnly);

			// Status

			table[ProjectorCommand.ErrorStatus] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ErrorStatus, typeof(ErrorStatus), typeErrorStatus, ParameterFlags.ReadOnly);
			table[ProjectorCommand.ErrorCode] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ErrorCode, typeof(string), typeErrorCode, ParameterFlags.ReadOnly);

			return table;
		}

		/// <summary>
		/// Scans every entry and collects the keys whose Category equals the argument. A new list
		/// is returned on each call, and it is empty when nothing matches. The order follows the
		/// dictionary's enumeration, not any defined sort.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			Dictionary<ProjectorCommand, ParameterInfo> table = Parameters;
			List<ProjectorCommand> result = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in table)
			{
				if (entry.Value.Category == category)
				{
					result.Add(entry.Key);
				}
			}

			return result;
		}

		/// <summary>
		/// Keeps an entry only when all bits of flags are set in its Flags, so a matching entry may
		/// carry further bits too. For example, if flags has bits 1 and 2, an entry whose Flags is
		/// 3 or 7 matches, but one whose Flags is 2 does not. If flags is zero, every entry
		/// matches.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			Dictionary<ProjectorCommand, ParameterInfo> table = Parameters;
			List<ProjectorCommand> result = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in table)
			{
				// The AND masks the entry's Flags down to the requested bits, and the equality
				// test passes only when none of the requested bits were cleared.
				if ((entry.Value.Flags & flags) == flags)
				{
					result.Add(entry.Key);
				}
			}

			// The list is the caller's own, so adding to it or removing from it leaves the shared
			// table unchanged.
			return result;
		}
	}
}
