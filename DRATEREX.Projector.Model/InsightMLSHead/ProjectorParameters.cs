/*
 * Describes every setting this projector model exposes, mapping each ProjectorCommand to a
 * ParameterInfo that carries its category, value type, display label, optional range values and
 * access flags. The table is built on the first read of Parameters and cached, and every query
 * method reads it through that property. The GetParameters and GetParameterInfo overloads filter
 * the table by category or by a flag mask, returning new collections each time. A few switch-based
 * helpers answer separate questions from hard-coded lists that do not consult the table: the text
 * tokens a setting accepts, whether a command is a 3D one, and whether it is read-only.
 */
namespace DRATEREX.Projector.Model.SatelliteInsightHead
{
	using System;
	using System.Collections.Generic;
	using DRATEREX.Tools;

	/// <summary>
	/// Holds only static members and no instance state, so it is used through the class name and
	/// every caller shares one table.
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// Null until Parameters is first read, then the one dictionary for the life of the
		/// process; callers get this instance itself, so an entry they add or change is seen by
		/// every later lookup.
		/// </summary>
		static Dictionary<ProjectorCommand, ParameterInfo> _parameters = null;

		/// <summary>
		/// Builds the table with a collection initializer, which calls Add once per entry, so
		/// listing the same ProjectorCommand twice throws ArgumentException on the first read of
		/// Parameters rather than at compile time. The key and the command passed to ParameterInfo
		/// are written separately on each line, so they have to be kept equal by hand when an entry
		/// is copied.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Entries come in three shapes: label and flags only; label, two range values and
			// flags (IRAddress 0 to 99, DarkTime3D 0 to 8000, SynchOffset3D -1500 to 1500); or
			// those plus a third number, as in Brightness -50, 50, 0 and Gamma 10, 30, 24. Flags
			// also vary between Read|Write|GlobalSetting, the ReadWrite value and Read alone, and
			// the flag filters below match on exact bits, so the form chosen decides which lists
			// an entry joins. Invalid gets a bare entry, so indexing the table with it finds a
			// value.
			return new Dictionary<ProjectorCommand, ParameterInfo>()
			{
				// General
				{ ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },

				{ ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", DRATEREX.Tools.ParameterFlags.Read) },

				{ ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(InputMLS), "Input source", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },

				// Video settings
				{ ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, 24, DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Freeze, typeof(bool), "Freeze", DRATEREX.Tools.ParameterFlags.ReadWrite) },

				// Color settings
				{ ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(GamutMLS), "Gamut", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.ColorTarget0, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget0, typeof(int[]), "Color Target.0", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.ColorTarget1, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget1, typeof(int[]), "Color Target.1", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.ColorTarget2, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget2, typeof(int[]), "Color Target.2", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.ColorTarget3, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget3, typeof(int[]), "Color Target.3", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.ColorTarget4, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget4, typeof(int[]), "Color Target.4", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.ColorSensor, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSensor, typeof(int[]), "Colour Sensor", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.ColorSensorType, new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSensorType, typeof(string), "Colour Sensor Type", ParameterFlags.ReadWrite) },
				{ ProjectorCommand.CSCMatrix, new ParameterInfo(CommandCategory.Color, ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },

				// Color gamut dessimation
				{ ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },

				// Blanking and IB coords
				{ ProjectorCommand.BlankingCoordinates, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },

				// Geometry corrections
				{ ProjectorCommand.ScalerEnabled, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.ScalerCoordinates, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },

				// Setup settings
				{ ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.HighAltitude, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(bool), "High Altitude", DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.IREnable, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IREnable, typeof(bool), "IR Enable", DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 99, DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Shutter, typeof(bool), "Shutter state", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.Power, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Power, typeof(bool), "Power status", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },

				// 3D settings
				{ ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", (DRATEREX.Tools.ParameterFlags.ReadWrite)) },
				{ ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3DMLS), "3D Format", (DRATEREX.Tools.ParameterFlags.ReadWrite)) },
				{ ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", (DRATEREX.Tools.ParameterFlags.ReadWrite)) },
				{ ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3DMLS), "3D Dominance", (DRATEREX.Tools.ParameterFlags.ReadWrite)) },
				{ ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(int), "3D Dark time", 0, 8000, DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -1500, 1500, DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting) },
				{ ProjectorCommand.SyncInPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D), "3D Sync In Polarity", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.SyncOutPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D), "3D Sync Out Polarity", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.SyncInEnabled3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.SyncOutEnabled3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },

				// OSD
				{ ProjectorCommand.OSDMenuPos, new ParameterInfo(CommandCategory.OSD, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPositionMLS), "OSD Menu Position", 0, 4, 4, DRATEREX.Tools.ParameterFlags.ReadWrite) },

				// Network
				{ ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
				{ ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanGateway, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway, typeof(string), "Net Gateway", DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanDNS, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS, typeof(string), "Net DNS", DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanMac, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanMac, typeof(string), "Net MAC", DRATEREX.Tools.ParameterFlags.ReadWrite) },
				{ ProjectorCommand.LanAmxControl, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanAmxControl, typeof(bool), "AMX Control", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },

				// Information
				{ ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.RouterVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.RouterVersion, typeof(string), "Router Version", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.VideoBoardId, new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.Read) },
				{ ProjectorCommand.VideoSoftwareVersion, new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.Read) },


				{ ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(string), "Hardware", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens Mount Version", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Sequence Version", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.StandbyHours, new ParameterInfo(CommandCategory.Information, ProjectorCommand.StandbyHours, typeof(string), "Standby Hours", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.InterlockStatus, new ParameterInfo(CommandCategory.Information, ProjectorCommand.InterlockStatus, typeof(string), "Interlock Status", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.PowerCycles, new ParameterInfo(CommandCategory.Information, ProjectorCommand.PowerCycles, typeof(string), "Power Cycles", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Information, ProjectorCommand.InLetTemp, typeof(string), "InLet Temperature", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.ExhaustTemp, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ExhaustTemp, typeof(string), "Exhaust Temperature", DRATEREX.Tools.ParameterFlags.Read) },
				{ ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Information, ProjectorCommand.DMDTemp, typeof(string), "DMD Temp", DRATEREX.Tools.ParameterFlags.Read) },

				// Status & Maintenance
				{ ProjectorCommand.FactoryProtect, new ParameterInfo(CommandCategory.Status, ProjectorCommand.FactoryProtect, typeof(bool), "Factory Protect", (DRATEREX.Tools.ParameterFlags.Read|DRATEREX.Tools.ParameterFlags.Write|DRATEREX.Tools.ParameterFlags.GlobalSetting)) },
			};
		}

		/// <summary>
		/// Creates the table on first access and afterwards returns the cached dictionary itself,
		/// not a copy, so no query method needs its own null check.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// _parameters is assigned only here, so after the first call the table is never
				// rebuilt.
				if(_parameters == null)
					_parameters = CreateParameterTable();
				return _parameters;
			}
		}

		/// <summary>
		/// Returns the text tokens accepted by a few enum-like settings, as a new array on each
		/// call, so a caller may change it freely. Every other command, including enum-typed ones
		/// such as Input or Gamut, gets null, so callers must check before using the result; for
		/// example Dominance3D yields two tokens and Format3D eight.
		/// </summary>
		public static string[] GetParameterValues(ProjectorCommand parameter)
		{
			switch(parameter)
			{
				case ProjectorCommand.Format3D:
					return new string[] { "off", "auto", "seq", "tab", "sbs", "fpack", "dpir", "dpew" };
				case ProjectorCommand.Dominance3D:
					return new string[] { "left", "right" };
				case ProjectorCommand.SyncOutPolarity3D:
				// The two polarity commands share one case and so get the same two tokens.
				case ProjectorCommand.SyncInPolarity3D:
					return new string[] { "pos", "neg" };
			}
			return null;
		}

		/// <summary>
		/// Walks the whole table and collects the commands whose category equals the given one, in
		/// the dictionary's enumeration order; the list is empty, not null, when nothing matches.
		/// For example Network gives the seven Lan entries from LanDHCP to LanAmxControl.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			var d = ProjectorParameters.Parameters;
			List<ProjectorCommand> commands = new List<ProjectorCommand>();
			foreach(var kvp in d)
			{
				// Compares by equality, so each command belongs to exactly one category, the one
				// given in its table entry.
				if(kvp.Value.Category == category)
					commands.Add(kvp.Key);
			}
			// A new list is built per call, so callers may sort or trim it without affecting the
			// table.
			return commands;
		}

		/// <summary>
		/// Keeps a command only when its flags include every bit of the mask, since (flags &amp;
		/// mask) must equal the mask rather than merely be non-zero.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			var d = ProjectorParameters.Parameters;
			List<ProjectorCommand> commands = new List<ProjectorCommand>();
			foreach(var kvp in d)
			{
				// Example: a mask of Read|Write excludes ModelName, which is flagged Read alone,
				// while a mask of zero makes the test true for every entry, Invalid included.
				if((kvp.Value.Flags & flags) == flags)
					commands.Add(kvp.Key);
			}
			return commands;
		}

		/// <summary>
		/// Runs the same all-bits flag test as the overload above over the shared table and returns
		/// a new list on each call; a zero mask brings back every command.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			List<ProjectorCommand> commands = new List<ProjectorCommand>();
			foreach(var kvp in ProjectorParameters.Parameters)
			{
				if((kvp.Value.Flags & flags) == flags)
					commands.Add(kvp.Key);
			}
			return commands;
		}

		/// <summary>
		/// Works like the category overload of GetParameters but gathers the ParameterInfo values
		/// themselves into an array; a category with no entries gives an empty array, never null.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			var d = ProjectorParameters.Parameters;
			List<ParameterInfo> parameters = new List<ParameterInfo>();
			foreach(var kvp in d)
			{
				if(kvp.Value.Category == category)
					parameters.Add(kvp.Value);
			}
			// ToArray copies the collected list, so the returned array is independent of the list
			// built here.
			return parameters.ToArray();
		}

		/// <summary>
		/// Returns the text tokens for the 3D dominance and polarity commands and null for
		/// everything else. Unlike GetParameterValues it has no Format3D case, so Format3D gets
		/// null here; the two switches are separate and each must be updated when a token list
		/// changes.
		/// </summary>
		public static string[] GetCommandValues(ProjectorCommand command)
		{
			switch(command)
			{
				case ProjectorCommand.Dominance3D:
					return new string[] { "left", "right" };
				case ProjectorCommand.SyncOutPolarity3D:
				case ProjectorCommand.SyncInPolarity3D:
					return new string[] { "pos", "neg" };
			}
			return null;
		}

		/// <summary>
		/// Answers 3D membership from this switch alone, not from the Settings3D category in the
		/// table, so a command counts as 3D only when it is listed here. For example DarkTime3D
		/// returns true and Brightness returns false. Commands in the switch need no table entry,
		/// since the table is never read here.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			switch(parameter)
			{
				case ProjectorCommand.Input3D:
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.Format3D:
				case ProjectorCommand.FrameMultiplier3D:
				case ProjectorCommand.DarkTime3D:
				case ProjectorCommand.SynchOffset3D:
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.SyncOutEnabled3D:
				case ProjectorCommand.SyncOutPolarity3D:
				case ProjectorCommand.SyncInEnabled3D:
				case ProjectorCommand.SyncInPolarity3D:
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
					return true;
			}
			// Any command not listed, the Invalid value included, falls through to false.
			return false;
		}

		/// <summary>
		/// Answers read-only status from its own short list rather than from the flags in the
		/// table, so changing an entry's flags does not change this result. For example Serial
		/// returns true and Brightness false.
		/// </summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
			switch(parameter)
			{
				case ProjectorCommand.SoftwareVersion:
				case ProjectorCommand.ModelName:
				case ProjectorCommand.Serial:
				case ProjectorCommand.DMDTemp:
				case ProjectorCommand.DiscoveryStatus:
					return true;
			}
			return false;
		}
	}
}
