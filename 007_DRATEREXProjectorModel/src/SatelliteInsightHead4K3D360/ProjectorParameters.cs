using DRATEREX.Tools;
using System;
using System.Collections.Generic;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
	/// <summary>
	/// Table of every parameter this model exposes, keyed by command. Each entry holds its
	/// category, value type, display name, an optional range and default, and flags that control
	/// polling and writing.
	/// </summary>
	public sealed class ProjectorParameters
	{
       
        /// <summary>
        /// Stays null until Parameters is first read.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Entries whose constructor takes two numbers and then flags carry a minimum and maximum
        /// only. Entries with three numbers also carry a default. Brightness, for example, is -50
        /// to 50 with default 0, and Laser power is 0 to 100 with default 50. An entry with no
        /// numbers has no range in this table. Each command is assigned by indexer, so a repeated
        /// key would silently replace the earlier entry instead of throwing.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            Dictionary<ProjectorCommand, ParameterInfo> parameters = new Dictionary<ProjectorCommand, ParameterInfo>();

            // NoCommand is given an entry so that lookups for it find one. It uses the
            // single-argument constructor, so it sets no category or flags here.
            parameters[ProjectorCommand.NoCommand] = new ParameterInfo(ProjectorCommand.NoCommand);

            // Identity, version and engine status values are BroadcastPolling only. They have no
            // Write flag, so a search for Write leaves them out.
            parameters[ProjectorCommand.FamadaDiscoveryTarget] = new ParameterInfo(CommandCategory.None, ProjectorCommand.FamadaDiscoveryTarget, typeof(string), "Discovery", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.ParamVideoSoftwareVersion] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ParamVideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.ParamVideoBoardCheckmode] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.ParamVideoBoardCheckmode, typeof(string), "Video Board Id", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.InputSource] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.InputSource, typeof(InputMLS360), "Input source", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.FormatterPattern] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.FormatterPattern, typeof(FormatterPatternMLS), "Test Pattern", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // The Number of MLS range of 1 to 4 matches the 1 to 4 range of Array height and Array
            // width further down.
            parameters[ProjectorCommand.MergeWindowNumberOfMls] = new ParameterInfo(CommandCategory.ProjectorStatus, ProjectorCommand.MergeWindowNumberOfMls, typeof(int), "Number of MLS", 1, 4, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.FreezeState] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.FreezeState, typeof(bool), "Freeze state", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // The picture and colour adjustments are FastPoll without Write, so a search for Write
            // does not return them, even though they have ranges.
            parameters[ProjectorCommand.ParamVideoPictBrightness] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.ParamVideoPictBrightness, typeof(int), "Brightness", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.ParamVideoPictContrast] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.ParamVideoPictContrast, typeof(int), "Contrast", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.GammaTable] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.GammaTable, typeof(int), "Gamma", 10, 30, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamVideoSaturation] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.ParamVideoSaturation, typeof(int), "Saturation", -50, 50, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.ParamVideoHue] = new ParameterInfo(CommandCategory.Readable, ProjectorCommand.ParamVideoHue, typeof(int), "Hue", -50, 50, ParameterFlags.FastPoll);

            // The colour targets and sensor are int arrays, while the colorspace matrix and module
            // data are float arrays. The type given here has to match what the values hold.
            parameters[ProjectorCommand.ParamColTarget0] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColTarget0, typeof(int[]), "Color Target.0", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamColTarget1] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColTarget1, typeof(int[]), "Color Target.1", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamColTarget2] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColTarget2, typeof(int[]), "Color Target.2", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamColTarget3] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColTarget3, typeof(int[]), "Color Target.3", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamColTarget4] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColTarget4, typeof(int[]), "Color Target.4", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamColSensor] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColSensor, typeof(int[]), "Colour Sensor", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamColSensorType] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColSensorType, typeof(string), "Colour Sensor Type", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.GamutSelect] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.GamutSelect, typeof(GamutMLS4k), "Gamut", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamColFormat] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColFormat, typeof(ColorSamplingFormat), "Color Sampling Format", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamCmatData] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamCmatData, typeof(float[]), "Colorspace Matrix", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamCmatPreset] = new ParameterInfo(CommandCategory.AdvancedReadableWritable, ProjectorCommand.ParamCmatPreset, typeof(CSCPresetMLS), "Colorspace Presets", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ParamColGain_R] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColGain_R, typeof(int), "Red gain", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.ParamColLift_R] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColLift_R, typeof(int), "Red lift", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.ParamColGain_B] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColGain_B, typeof(int), "Blue gain", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.ParamColLift_B] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColLift_B, typeof(int), "Blue lift", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.ParamColGain_G] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColGain_G, typeof(int), "Green gain", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.ParamColLift_G] = new ParameterInfo(CommandCategory.AdvancedReadable, ProjectorCommand.ParamColLift_G, typeof(int), "Green lift", -50, 50, 0, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.FamadaParamScalerEna] = new ParameterInfo(CommandCategory.ReadableWritable, ProjectorCommand.FamadaParamScalerEna, typeof(bool), "Enable Scaler", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.FamadaParamScalerCoord] = new ParameterInfo(CommandCategory.ReadableWritable, ProjectorCommand.FamadaParamScalerCoord, typeof(string), "Scaler Coords", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Param3DEnable] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DEnable, typeof(bool), "Enables 3D", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Param3DFormat] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DFormat, typeof(Format3DMLS), "3D Format", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Param3DMultiplier] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DMultiplier, typeof(FrameMultiplier3D), "3D Frame rate multiplier", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Param3DDarkTime] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DDarkTime, typeof(DarkTime3DMLS), "3D Dark time", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Param3DDominance] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DDominance, typeof(Dominance3DMLS), "3D Dominance", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.Param3DSyncOffset] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DSyncOffset, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.AnyPoll | ParameterFlags.Write);

            // Sync out and sync in are bool values but still carry a 0 to 1 range.
            parameters[ProjectorCommand.Param3DSyncOut] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DSyncOut, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Param3DSyncOutPolarity] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DSyncOutPolarity, typeof(SyncPolarity3D), "3D Sync Out Polarity", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Param3DSyncIn] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DSyncIn, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Param3DPolarity] = new ParameterInfo(CommandCategory.Test, ProjectorCommand.Param3DPolarity, typeof(SyncPolarity3D), "3D Sync In Polarity", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.TcgdData0] = new ParameterInfo(CommandCategory.ModuleData, ProjectorCommand.TcgdData0, typeof(float[]), "TCGD1 Data", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.TcgdData1] = new ParameterInfo(CommandCategory.ModuleData, ProjectorCommand.TcgdData1, typeof(float[]), "TCGD2 Data", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.McgdData0] = new ParameterInfo(CommandCategory.ModuleData, ProjectorCommand.McgdData0, typeof(float[]), "MCGD data", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // S-Curve Power defaults to 10, which is also its minimum.
            parameters[ProjectorCommand.ScurvePower] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ScurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Segmentation] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // Array height and width run from 1 to 4 with default 1. The H and V positions run
            // from 0 to 3, so a position counts from zero inside an array up to 4 wide or high.
            parameters[ProjectorCommand.ArrayHeight] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ArrayWidth] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ArrayHSet] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.ArrayVSet] = new ParameterInfo(CommandCategory.MergeWindow, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.AnyPoll | ParameterFlags.Write);

            // The display name differs from the command name. The command is what identifies the
            // entry.
            parameters[ProjectorCommand.FocusState] = new ParameterInfo(CommandCategory.Factory, ProjectorCommand.FocusState, typeof(bool), "Factory Protect", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.FamadaParamBlankCoord] = new ParameterInfo(CommandCategory.Lens, ProjectorCommand.FamadaParamBlankCoord, typeof(string), "Blanking Coords", ParameterFlags.AnyPoll | ParameterFlags.Write);

            // OSD Menu Position is FastPoll without Write, yet the backup file saves it and loads
            // it back.
            parameters[ProjectorCommand.OsdMenuPosition] = new ParameterInfo(CommandCategory.Application, ProjectorCommand.OsdMenuPosition, typeof(OSDMenuPositionMLS), "OSD Menu Position", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.LaserPower] = new ParameterInfo(CommandCategory.System, ProjectorCommand.LaserPower, typeof(int), "Laser power", 0, 100, 50, ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation1), "Orientation", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.HighAltitude, typeof(bool), "High Altitude", ParameterFlags.FastPoll);

            // IR Enable is also saved and loaded by the backup file, although it has no Write
            // flag.
            parameters[ProjectorCommand.IbitEnableRead] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IbitEnableRead, typeof(bool), "IR Enable", ParameterFlags.FastPoll);

            parameters[ProjectorCommand.IbitAddressRead] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IbitAddressRead, typeof(int), "IR Address", 0, 255, ParameterFlags.FastPoll);

            parameters[ProjectorCommand.PictureMute] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.PictureMute, typeof(bool), "Picture Mute", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.PowerState] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.PowerState, typeof(bool), "Power status", ParameterFlags.AnyPoll | ParameterFlags.Write);

            parameters[ProjectorCommand.FamadaParamModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamModelName, typeof(string), "Model name", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamVersionLens] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamVersionLens, typeof(string), "Lens version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamVersionRouter] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamVersionRouter, typeof(string), "Router version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamBoardId] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamBoardId, typeof(int), "Board ID", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.ParamVersionFormatterSeq] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ParamVersionFormatterSeq, typeof(string), "Formatter seq version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.ParameterSerialNumber] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ParameterSerialNumber, typeof(string), "Serial number", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamVersionSoftware] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamVersionSoftware, typeof(string), "Software Version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.ParameterVersionFactoryRom] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ParameterVersionFactoryRom, typeof(string), "Factory ROM version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamVersionFirmware] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamVersionFirmware, typeof(string), "Firmware Version", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamEngSleepHours] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamEngSleepHours, typeof(string), "Standby Hours", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamEngInterlockStatus] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamEngInterlockStatus, typeof(string), "Interlock Status", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamEngPowerCycles] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamEngPowerCycles, typeof(string), "Power Cycles", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamEngTempDmdRead] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamEngTempDmdRead, typeof(string), "DMD temperature", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamEngTempInletRead] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamEngTempInletRead, typeof(string), "Inlet temperature", ParameterFlags.BroadcastPolling);

            parameters[ProjectorCommand.FamadaParamEngTempExhaustRead] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.FamadaParamEngTempExhaustRead, typeof(string), "Exhaust temperature", ParameterFlags.BroadcastPolling);

            return parameters;
        }

		/// <summary>
		/// Returns the commands whose category equals the given one, in the dictionary's
		/// enumeration order. If none match, the list is empty, never null. Each call builds a new
		/// list.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kv in Parameters)
			{
				if (kv.Value.Category == category)
				{
					parameters.Add(kv.Key);
				}
			}
			return parameters;
		}

		/// <summary>
		/// A command matches only when its flags contain every bit in the given flags. AnyPoll
		/// combined with Write therefore needs both. Passing 0 matches every entry, NoCommand
		/// included. If AnyPoll is itself a combination of several bits, then passing it alone
		/// requires all of those bits.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			foreach (KeyValuePair<ProjectorCommand, ParameterInfo> kv in Parameters)
			{
				if ((kv.Value.Flags & flags) == flags)
				{
					parameters.Add(kv.Key);
				}
			}
			return parameters;
		}

		#region Properties

        /// <summary>
        /// The table is built on the first read and then the same dictionary is returned every
        /// time. Callers get the live instance, so any change they make to it is seen by every
        /// later lookup.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                if (_parameters == null)
                    _parameters = CreateParameterTable();

                return _parameters;
            }
        }

		#endregion
    }
}
