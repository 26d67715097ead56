/*
 * Holds the static metadata table for this projector model's commands and answers queries over it.
 * CreateParameterTable maps each ProjectorCommand to a ParameterInfo carrying its category, value
 * type, display name, flags and, for some entries, extra integer arguments. The Parameters
 * property builds that table on first use and returns the same dictionary afterwards. The two
 * GetParameters overloads scan it to pick commands by category or by required flags. The value
 * types listed here match the casts and read helpers that the model's backup file uses for the
 * same commands.
 */
using DRATEREX.Tools;
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
	/// <summary>
	/// Only static members are declared; the class is used without creating instances.
	/// </summary>
	public sealed class ProjectorParameters
	{
       
        /// <summary>
        /// Cached table that stays null until Parameters first runs CreateParameterTable; after
        /// that, every caller shares the same instance.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary on each call. Entries are set through the indexer, so listing
        /// the same command twice keeps the later entry instead of throwing as Add would.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // NoCommand is registered with only its command value, so a lookup for it still finds
            // an entry; its category and flags are whatever that ParameterInfo constructor
            // assigns.
            parameters[ProjectorCommand.NoCommand] = new ParameterInfo(ProjectorCommand.NoCommand);

            // Entries flagged BroadcastPolling, such as the discovery, version and board
            // identification entries, carry no integer arguments.
            parameters[ProjectorCommand.Discovery] = new ParameterInfo(CommandCategory.None, ProjectorCommand.Discovery, typeof(string), "Discovery", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.VideoSoftwareVersion] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.VideoBoardId] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.BroadcastPolling);

            // InputMLS360 is the same enum that ReadSettings in the backup file casts to when
            // restoring Input; a change to the type in one place needs the same change in the
            // other.
            parameters[ProjectorCommand.Input] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.Input, typeof(InputMLS360), "Input source", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.FormatterPattern, typeof(FormatterPatternMLS), "Test Pattern", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // This form passes two integers after the display name, while Brightness below passes
            // three. Their meaning is defined by the matching ParameterInfo overloads, and entries
            // without them use the shorter constructor.
            parameters[ProjectorCommand.NumberOfMLS] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.NumberOfMLS, typeof(int), "Number of MLS", 1, 4, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Freeze] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // Brightness, Contrast and the colour gains and lifts share the three-integer form
            // with -50, 50, 0 and are flagged FastPoll only. Saturation and Hue use the same -50,
            // 50 pair without the third integer.
            parameters[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Saturation] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Hue] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.FastPoll);

            // The five colour targets and the colour sensor are declared as int arrays, while the
            // colourspace matrix and the module data entries below are float arrays, so array
            // values must be handled according to each declared type.
            parameters[ProjectorCommand.ColorTarget0] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ColorTarget0, typeof(int[]), "Color Target.0", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ColorTarget1] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ColorTarget1, typeof(int[]), "Color Target.1", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ColorTarget2] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ColorTarget2, typeof(int[]), "Color Target.2", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ColorTarget3] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ColorTarget3, typeof(int[]), "Color Target.3", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ColorTarget4] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ColorTarget4, typeof(int[]), "Color Target.4", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ColorSensor] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ColorSensor, typeof(int[]), "Colour Sensor", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ColorSensorType] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ColorSensorType, typeof(string), "Colour Sensor Type", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Gamut] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.Gamut, typeof(GamutMLS4k), "Gamut", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ColorSamplingFormat] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ColorSamplingFormat, typeof(ColorSamplingFormat), "Color Sampling Format", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.CSCMatrix] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.CSCMatrix, typeof(float[]), "Colorspace Matrix", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // Colourspace presets sit in AdvancedReadableWritable while the neighbouring colour
            // entries use AdvancedReadable. Because category queries test for equality, asking for
            // one category does not return the other.
            parameters[ProjectorCommand.ColorspacePresets] = new ParameterInfo(CommandCategory.AdvancedReadableWritable, ProjectorCommand.ColorspacePresets, typeof(CSCPresetMLS), "Colorspace Presets", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.BlueLift] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.GreenGain] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.GreenLift] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.ScalerEnabled] = new ParameterInfo(CommandCategory.ReadableWritable, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ScalerCoordinates] = new ParameterInfo(CommandCategory.ReadableWritable, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // Within the Test category, only DarkTime3D and the sync offset, enable and polarity
            // entries carry Write; Enable3D, Format3D, FrameMultiplier3D and Dominance3D are
            // FastPoll only. The six Write entries are exactly the 3D values the backup file
            // saves.
            parameters[ProjectorCommand.Enable3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Format3D, typeof(Format3DMLS), "3D Format", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.DarkTime3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.DarkTime3D, typeof(DarkTime3DMLS), "3D Dark time", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Dominance3D, typeof(Dominance3DMLS), "3D Dominance", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.SynchOffset3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.AnyPoll | ParameterFlags.Write);

            // These two bool entries pass 0 and 1 as integer arguments, unlike every other bool
            // entry in the table, which passes none.
            parameters[ProjectorCommand.SyncOutEnabled3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.SyncOutPolarity3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.SyncOutPolarity3D, typeof(SyncPolarity3D), "3D Sync Out Polarity", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.SyncInEnabled3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.SyncInPolarity3D] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.SyncInPolarity3D, typeof(SyncPolarity3D), "3D Sync In Polarity", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // The three module data entries are float arrays. The backup file saves them and
            // restores them into the projector's existing arrays with ReadArrayParameter.
            parameters[ProjectorCommand.TCGD1Data] = new ParameterInfo(CommandCategory.ModuleData, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.TCGD2Data] = new ParameterInfo(CommandCategory.ModuleData, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.MCGDData] = new ParameterInfo(CommandCategory.ModuleData, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // The MergeWindow entries from here to ArrayVSet are all written and restored by the
            // backup file, in this same order.
            parameters[ProjectorCommand.SCurvePower] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // Height and width pass 1 and 4 plus a third integer, 1; the H and V position entries
            // below pass 0 and 3 with no third integer.
            parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.FactoryProtect] = new ParameterInfo(CommandCategory.Factory, ProjectorCommand.FactoryProtect, typeof(bool), "Factory Protect", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.BlankingCoordinates] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // OSD Menu Position is flagged FastPoll only, yet the backup file writes and restores
            // it, as it does IREnable, so backup coverage is not tied to the Write flag.
            parameters[ProjectorCommand.OsdMenuPosition] = new ParameterInfo(CommandCategory.Application, ProjectorCommand.OsdMenuPosition, typeof(OSDMenuPositionMLS), "OSD Menu Position", ParameterFlags.FastPoll);

            // Laser power uses the three-integer form with 0, 100 and 50, and is one of the
            // parameters saved to backup files.
            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.System, ProjectorCommand.LaserPower, typeof(int), "Laser power", 0, 100, 50, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(bool), "High Altitude", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IREnable, typeof(bool), "IR Enable", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.IRAddress] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.PictureMute] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.PictureMute, typeof(bool), "Picture Mute", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.PowerState] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.PowerState, typeof(bool), "Power status", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // The Information entries from here down are string values flagged BroadcastPolling,
            // except BoardID, which is declared as int.
            parameters[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.LensVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.RouterVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.RouterVersion, typeof(string), "Router version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.BoardID] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.SequenceVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.SerialNumber] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SerialNumber, typeof(string), "Serial number", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software Version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FirmwareVersion] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware Version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.StandbyHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.StandbyHours, typeof(string), "Standby Hours", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.InterlockStatus] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.InterlockStatus, typeof(string), "Interlock Status", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.PowerCycles] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PowerCycles, typeof(string), "Power Cycles", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.DMDTemp] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.DMDTemp, typeof(string), "DMD temperature", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.InLetTemp] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.InLetTemp, typeof(string), "Inlet temperature", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.ExhaustTemp] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ExhaustTemp, typeof(string), "Exhaust temperature", ParameterFlags.BroadcastPolling);

            // The Parameters getter stores this result in _parameters, so the table is built only
            // once.
            return parameters;
        }

		/// <summary>
		/// Collects every command whose ParameterInfo.Category equals the argument exactly. A new
		/// list is created on each call, so callers may modify it, and no match yields an empty
		/// list rather than null. The order follows Dictionary enumeration, which .NET leaves
		/// unspecified.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kv in Parameters)
			{
				// Example: CommandCategory.MergeWindow matches the six entries declared with that
				// category, SCurvePower through ArrayVSet.
				if (kv.Value.Category == category)
				{
					parameters.Add(kv.Key);
				}
			}
			return parameters;
		}

		/// <summary>
		/// Collects commands whose flags contain every bit of the argument; extra bits on an entry
		/// do not exclude it.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kv in Parameters)
			{
				// Masking the entry's flags and comparing the result with the query requires all
				// requested bits to be present. Example: an entry declared AnyPoll | Write matches
				// a query for Write alone, while a query for AnyPoll | Write matches only entries
				// that hold both. A zero flags value matches every entry, since anything masked
				// with zero equals zero.
				if ((kv.Value.Flags & flags) == flags)
				{
					parameters.Add(kv.Key);
				}
			}
			return parameters;
		}

		#region Properties

        /// <summary>
        /// Builds the table on first read and returns the cached dictionary itself, not a copy. A
        /// change made through it is therefore seen by every later caller and by both GetParameters
        /// overloads.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The null test is the only trigger for building the table; once set, _parameters
                // is never cleared here.
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }

		#endregion
    }
}
