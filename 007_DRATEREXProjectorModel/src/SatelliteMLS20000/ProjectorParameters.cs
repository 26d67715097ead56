using DRATEREX.Tools;
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector.Model.SatelliteMLS20000
{
	/// <summary>
	/// Static lookup from each command to its category, value type, display label and access flags,
	/// with filters by category or by flags.
	/// </summary>
	public sealed class ProjectorParameters
	{
		static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// The table is built on first access. Every later call returns that same
				// dictionary instance, so all callers share one table.
				if (_parameters == null)
					_parameters = CreateParameterTable();
				return _parameters;
			}
		}


		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// The entries below use indexer assignment, so a repeated key replaces the earlier
			// entry without error, where Add would throw.
			Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();

			// These labels are held in locals so each reading below gets a single definition of
			// its display text.
			String typeLaserHours = "Laser Hours";
			String typeACVoltage = "AC Voltage";
			String typeAltitude = "Altitude";
			String typeErrorStatus = "Error Status";
			String typeErrorCode = "Error Code";

			// None
			table[ProjectorCommand.None] = new ParameterInfo(ProjectorCommand.None);

			// Discovery

			table[ProjectorCommand.CmdGetModel] = new ParameterInfo(CommandCategory.NONE, ProjectorCommand.CmdGetModel, typeof(string), "Discovery", ParameterFlags.R);

			// Lamps

			table[ProjectorCommand.LaserMode] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.LaserMode, typeof(LaserMode), "Laser mode", ParameterFlags.Main);
			table[ProjectorCommand.CmdLamp1Setting] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.CmdLamp1Setting, typeof(int), "Laser power", 30, 100, 30, ParameterFlags.Main);
			table[ProjectorCommand.Param_ConstBrightOnOff] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Param_ConstBrightOnOff, typeof(bool), "Constant brightness", ParameterFlags.Main);
			table[ProjectorCommand.Param_ConstBrightTarget] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Param_ConstBrightTarget, typeof(int), "Constant brightness target", 0, 65535, 0, ParameterFlags.Main);
			table[ProjectorCommand.Param_ConstBrightState] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Param_ConstBrightState, typeof(bool), "Constant brightness state", ParameterFlags.V);

			// State

			table[ProjectorCommand.Param_GetPower] = new ParameterInfo(CommandCategory.State, ProjectorCommand.Param_GetPower, typeof(bool), "Power status", ParameterFlags.Main);
			table[ProjectorCommand.Param_BlankingOnOff] = new ParameterInfo(CommandCategory.State, ProjectorCommand.Param_BlankingOnOff, typeof(bool), "Picture Mute", ParameterFlags.Main);
			table[ProjectorCommand.Param_Language] = new ParameterInfo(CommandCategory.State, ProjectorCommand.Param_Language, typeof(OSDLanguageUFT), "Language", ParameterFlags.Config);

			// Network

			table[ProjectorCommand.CmdNetDhcpStatic] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.CmdNetDhcpStatic, typeof(bool), "Lan DHCP", ParameterFlags.R);
			table[ProjectorCommand.CmdNetIpAddress] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.CmdNetIpAddress, typeof(string), "Lan IP", ParameterFlags.R);
			table[ProjectorCommand.CmdNetMask] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.CmdNetMask, typeof(string), "Lan Subnet", ParameterFlags.R);
			table[ProjectorCommand.CmdNetDefaultGateway] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.CmdNetDefaultGateway, typeof(string), "Net Gateway", ParameterFlags.Config);
			table[ProjectorCommand.CmdNetPrimaryDNSAddress] = new ParameterInfo(CommandCategory.Installation, ProjectorCommand.CmdNetPrimaryDNSAddress, typeof(string), "Net DNS", ParameterFlags.Config);

			// Information

			table[ProjectorCommand.Param_ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Param_ModelName, typeof(string), "Model name", ParameterFlags.R);
			table[ProjectorCommand.Param_SerialNumber] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Param_SerialNumber, typeof(string), "Serial number", ParameterFlags.R);
			table[ProjectorCommand.Param_ControlVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Param_ControlVersion, typeof(string), "Control version", ParameterFlags.R);
			table[ProjectorCommand.Param_SoftwareVersion1] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Param_SoftwareVersion1, typeof(string), "Software Version1", ParameterFlags.R);
			table[ProjectorCommand.Param_SoftwareVersion2] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Param_SoftwareVersion2, typeof(string), "Software Version2", ParameterFlags.R);

			table[ProjectorCommand.Param_ACVoltage] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Param_ACVoltage, typeof(ACVoltage), typeACVoltage, ParameterFlags.R);
			table[ProjectorCommand.Param_Altitude] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Param_Altitude, typeof(AltitudeInfo), typeAltitude, ParameterFlags.R);
			table[ProjectorCommand.CmdGetLampCumulativeHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.CmdGetLampCumulativeHours, typeof(string), typeLaserHours, ParameterFlags.R);
			// This read-only reading is keyed by LaserPower. It is separate from the adjustable
			// "Laser power" setting keyed by CmdLamp1Setting, and the two labels differ only in
			// capitalisation.
			table[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LaserPower, typeof(int), "Laser Power", ParameterFlags.R);
			table[ProjectorCommand.CmdTotalPowerOnHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.CmdTotalPowerOnHours, typeof(int), "Total Hours", ParameterFlags.R);
			table[ProjectorCommand.CmdInletTemperatureAtPresent] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.CmdInletTemperatureAtPresent, typeof(int), "Power In Temp", ParameterFlags.R);
			table[ProjectorCommand.CmdGetWaterPumpSpeed1] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.CmdGetWaterPumpSpeed1, typeof(int), "Water Pump Speed1", ParameterFlags.R);
			table[ProjectorCommand.CmdGetWaterPumpSpeed2] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.CmdGetWaterPumpSpeed2, typeof(int), "Water Pump Speed2", ParameterFlags.R);

			// Status

			table[ProjectorCommand.Param_ErrorStatus] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Param_ErrorStatus, typeof(ErrorStatus), typeErrorStatus, ParameterFlags.R);
			table[ProjectorCommand.Param_ErrorCode] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Param_ErrorCode, typeof(string), typeErrorCode, ParameterFlags.R);

			return table;
		}

		/// <summary>
		/// Returns a new list on each call, and an empty list rather than null when no entry has
		/// this category. The order follows the dictionary's enumeration.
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
		/// Returns a new list on each call, and an empty list rather than null when nothing
		/// matches. Dictionary gives no guaranteed enumeration order, so callers should not rely on
		/// the order of the result.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			Dictionary<ProjectorCommand, ParameterInfo> table = Parameters;
			List<ProjectorCommand> result = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> entry in table)
			{
				// An entry matches only when it carries every bit in flags, so combining flags
				// narrows the result. A flags value of zero matches every entry,
				// ProjectorCommand.None included.
				if ((entry.Value.Flags & flags) == flags)
				{
					result.Add(entry.Key);
				}
			}

			return result;
		}
	}
}
