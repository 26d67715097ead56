/*
 * Builds the lookup table that describes each setting known for this projector model. For every
 * ProjectorCommand it holds a ParameterInfo with a category, a value type, a display label, flags
 * and, for some numeric settings, a pair or triple of numbers. The table is created on the first
 * read of Parameters and then kept in a static field for later calls. The two GetParameters
 * overloads scan that table and pick commands either by category or by a set of flags that must
 * all be present.
 */
using System;
using System.Collections.Generic;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4KMV
{
	/// <summary>
	/// The projector parameters for a SatelliteInsightSPH4K (Maxe).
	/// </summary>
	public sealed class ProjectorParameters
	{
		/// <summary>
		/// The parameter table for a SatelliteInsightSPH4K (Maxe).
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Entries are added through the indexer, so a command assigned twice keeps only its
			// last ParameterInfo instead of throwing as Add would.
			Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

			// Discovery
			parameters[ProjectorCommand.NoCommand] = new ParameterInfo(ProjectorCommand.NoCommand);						// Not a command, used only for mapping protocol objects
			// Identification and network values carry the ReadOnly flag alone, without
			// WriteToFile.
			parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.Undefined, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.ReadOnly);
			// The LAN address and subnet are typed as plain strings, so this table sets no format
			// for them.
			parameters[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadOnly);

			// Firmware
			parameters[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.ReadOnly);
			// VideoSoftwareVersion and VideoBoardId sit in the Status category, which is separate
			// from the ProjectorStatus category used at the end of the table, so a category query
			// for one never returns the other.
			parameters[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.ReadOnly);

			// Source(s)
			parameters[ProjectorCommand.Source] = new ParameterInfo(CommandCategory.Source, ProjectorCommand.Source, typeof(InputMLS360), "Input source", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// Source is typed as InputMLS360, the same enum that the backup file's ReadSettings
			// casts to.
			parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.Source, ProjectorCommand.FormatterPattern, typeof(FormatterPatternMLS), "Test Pattern", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// Numeric entries give two ascending numbers after the label; for Number of MLS these
			// are 1 and 4.
			parameters[ProjectorCommand.NumberOfMLS] = new ParameterInfo(CommandCategory.Source, ProjectorCommand.NumberOfMLS, typeof(int), "Number of MLS", 1, 4, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// Video
			parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// Some numeric entries add a third number after the pair. For Brightness it is 0, the
			// midpoint of -50..50, while Saturation and Hue below pass only the pair.
			parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			// Gamma spans 10..30 as an int with no third number, and carries ReadWrite where the
			// neighbouring video entries carry ReadWriteOnline.
			parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// Saturation and Hue share the -50..50 pair with Brightness and Contrast.
			parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Video, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);

			// Color processing
			parameters[ProjectorCommand.ColorTarget0] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget0, typeof(int[]), "Color Target.0", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// The five colour targets and the sensor value are int arrays with no numbers given,
			// so this table sets no length or value limits for them.
			parameters[ProjectorCommand.ColorTarget1] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget1, typeof(int[]), "Color Target.1", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ColorTarget2] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget2, typeof(int[]), "Color Target.2", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ColorTarget3] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget3, typeof(int[]), "Color Target.3", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ColorTarget4] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTarget4, typeof(int[]), "Color Target.4", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ColorSensor] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSensor, typeof(int[]), "Colour Sensor", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// ColorSensorType is the only entry in this group flagged ReadWriteOnline without
			// WriteToFile.
			parameters[ProjectorCommand.ColorSensorType] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSensorType, typeof(string), "Colour Sensor Type", ParameterFlags.ReadWriteOnline);

			// Gamut is typed as GamutMLS4k, matching the cast in the backup file.
			parameters[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(GamutMLS4k), "Gamut", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ColorSamplingFormat] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSamplingFormat, typeof(ColorSamplingFormat), "Color Sampling Format", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// The colour space matrix is a float array. Its presets go to the separate ColorPreset
			// category, so GetParameters(CommandCategory.Color) returns 16 commands: five targets,
			// sensor, sensor type, gamut, sampling format, matrix and six gain or lift entries,
			// but not ColorspacePresets.
			parameters[ProjectorCommand.CSCMatrix] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ColorspacePresets] = new ParameterInfo(CommandCategory.ColorPreset, ProjectorCommand.ColorspacePresets, typeof(CSCPresetMLS), "Colorspace Presets", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// Balance
			parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			// Gain and lift for each colour share -50..50 with a third number of 0, like
			// Brightness and Contrast.
			parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);

			// Projection screen aspectratio
			parameters[ProjectorCommand.ScalerEnabled] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// Scaler coordinates are kept as a single string rather than a numeric array.
			parameters[ProjectorCommand.ScalerCoordinates] = new ParameterInfo(CommandCategory.Screen, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// 3D
			parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			// Checking every entry, the ThreeD category holds ten commands, from Enable3D through
			// SyncInPolarity3D, and those ten are what GetParameters(CommandCategory.ThreeD)
			// returns.
			parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Format3D, typeof(Format3DMLS), "3D Format", ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			// Dark time and the sync entries below use ReadWrite, while Enable3D, Format3D,
			// FrameMultiplier3D and Dominance use ReadWriteOnline.
			parameters[ProjectorCommand.DarkTime] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.DarkTime, typeof(DarkTime3DMLS), "3D Dark time", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Dominance] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.Dominance, typeof(Dominance3DMLS), "3D Dominance", ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			// The sync offset spans -5000..5000 with no third number.
			parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// The two sync enable entries are typed bool, yet they still pass 0 and 1 as their
			// number pair.
			parameters[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D), "3D Sync Out Polarity", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.ThreeD, ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D), "3D Sync In Polarity", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// The three wobulator tables are float arrays with no size given here. The backup file
			// reads and writes these same three commands.
			parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.Wobulator, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.Wobulator, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.Wobulator, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// Dithering
			parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.Dithering, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// Segmentation is the only bool in the dithering group; the other dithering entries
			// are ints.
			parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.Dithering, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// Array height and width pass 1..4 with a third number of 1, while the H and V
			// positions below pass 0..3 with no third number.
			parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.Dithering, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.Dithering, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// A position pair of 0..3 gives four steps, the same count as the 1..4 size pair.
			parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.Dithering, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.Dithering, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// Factory protect
			parameters[ProjectorCommand.FactoryProtect] = new ParameterInfo(CommandCategory.Factory, ProjectorCommand.FactoryProtect, typeof(bool), "Factory Protect", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// Blanking
			parameters[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(CommandCategory.Blank, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// Menu 
			parameters[ProjectorCommand.OSDMenuPos] = new ParameterInfo(CommandCategory.Menu, ProjectorCommand.OSDMenuPos, typeof(OSDMenuPositionMLS), "OSD Menu Position", ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);

			// Installation parameters
            parameters[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamp, ProjectorCommand.LampPower, typeof(int), "Laser power", 0, 100, 50, ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			// LampPower above is placed in the Lamp category with 0..100 and a third number of 50.
			// The remaining installation settings belong to Advanced.
			parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.HighAltitude, typeof(bool), "High Altitude", ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			// IR enable and IR address carry ReadWriteOnline, while shutter and power state carry
			// ReadWrite.
			parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			// The IR address spans 0..255, the range of one byte.
			parameters[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.WriteToFile | ParameterFlags.ReadWriteOnline);
			parameters[ProjectorCommand.ShutterState] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.ShutterState, typeof(bool), "Shutter state", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);
			parameters[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Advanced, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.WriteToFile | ParameterFlags.ReadWrite);

			// Status information
			parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.ReadOnly);
			// Every status entry is ReadOnly with no numbers. Counters, hours and temperatures are
			// typed as string, so no numeric limits apply to them.
			parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.RouterVersion] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.RouterVersion, typeof(string), "Router version", ParameterFlags.ReadOnly);
			// Board ID is the only int in this status block; the other fourteen entries are
			// strings.
			parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.SoftwareVersion, typeof(string), "Software Version", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware Version", ParameterFlags.ReadOnly);
			// Standby hours and power cycles are strings, so callers have to parse them before
			// doing any arithmetic.
			parameters[ProjectorCommand.StandbyHours] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.StandbyHours, typeof(string), "Standby Hours", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.InterlockStatus] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.InterlockStatus, typeof(string), "Interlock Status", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.PowerCycles] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.PowerCycles, typeof(string), "Power Cycles", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.DmdTemperature] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.DmdTemperature, typeof(string), "DMD temperature", ParameterFlags.ReadOnly);
            parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.InLetTemp, typeof(string), "Inlet temperature", ParameterFlags.ReadOnly);
			parameters[ProjectorCommand.ExhaustTemp] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.ExhaustTemp, typeof(string), "Exhaust temperature", ParameterFlags.ReadOnly);

			// A new dictionary is returned on each call, but Parameters calls this only while
			// _parameters is still null.
			return parameters;
		}

		/// <summary>
		/// Get a list of projector commands that belong to this category.
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			// The result is a new list, so callers can change it without touching the table.
			List<ProjectorCommand> flaggedParameters = new List<ProjectorCommand>();

			// Commands are collected in the dictionary's enumeration order, not sorted by command.
			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// Category is matched by equality and each entry holds one category, so every
				// command appears in at most one category's list.
				if (kvp.Value.Category == category)
				{
					flaggedParameters.Add(kvp.Key);
				}
			}

			// An unknown or unused category gives an empty list, not null.
			return flaggedParameters;
		}

		/// <summary>
		/// Get a list of projector commands that match the flags.
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// A command is kept only if its Flags include every bit in flags; extra bits on the
			// entry do not exclude it.
			List<ProjectorCommand> flaggedParameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kvp in Parameters)
			{
				// For example, a request for WriteToFile matches Source, whose flags are
				// WriteToFile | ReadWrite, because masking leaves WriteToFile. A request for
				// WriteToFile | ReadWriteOnline needs both bits to be present. A zero flags value
				// matches every entry, because any value ANDed with zero is zero.
				if ( (kvp.Value.Flags & flags) == flags)
				{
					flaggedParameters.Add(kvp.Key);
				}
			}

			// As with the category overload, the list is built on each call and is empty when
			// nothing matches.
			return flaggedParameters;
		}

		/// <summary>
		/// The parameter table for this type of projector.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters { get {
            // The first read builds the table. Later reads return the same dictionary instance, so
            // any change made through it is seen by every later caller.
            if (_parameters == null) _parameters = CreateParameterTable();
            return _parameters; } }
		/// <summary>
		/// Stays null until Parameters is first read.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
	}
}
