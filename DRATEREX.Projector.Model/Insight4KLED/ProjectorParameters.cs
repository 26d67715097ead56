/*
 * Maps each ProjectorCommand to a ParameterInfo that records its menu category, value type,
 * caption, range and read/write flags, and answers queries over that mapping. CreateParameterTable
 * builds the table on the first read of Parameters and caches it in _parameters. Every query
 * method walks that one shared dictionary, so the table is the single place to add or remove a
 * setting. The projector-aware queries keep entries that carry the requested flags. They drop 3D
 * settings on units without 3D, and keep lamp settings only for lamp counts 1, 2 or 4. Separate
 * switch statements hold the fixed text values and the read-only list, and they never consult the
 * table.
 */
using DRATEREX.Projector.Warp;
using System.Collections.Generic;
using DRATEREX.Tools;

// ################################################################################

namespace DRATEREX.Projector.Model.Insight4KLED
	{
	/// <summary>Defines projector parameter space and associated parameter information.</summary>
	public sealed class ProjectorParameters
		{
		/// <summary>Gets the parameter table for the projector.</summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
			{
			// Reads go through this getter rather than the field, so the table exists before any
			// query method enumerates it. Every caller receives the same dictionary instance. An
			// entry added or removed through the returned object therefore changes what every
			// query method in this class sees afterwards.
			get
				{
				// A null field means the table has not been built yet. If CreateParameterTable
				// throws, for example on a key listed twice, the field stays null. The next read
				// then runs the build again and throws again, rather than returning a partial
				// table.
				if (_parameters == null)
					_parameters = CreateParameterTable();
				// After the first successful build this is the cached dictionary. Later reads cost
				// one null test and never rebuild the entries.
				return(_parameters);
				}
			}

		/// <summary>Gets the generic parameter values for the 
		/// specified parameter.</summary>
		/// <param name="parameter">Specifies the parameter,</param>
		/// <returns>An array containing the valid parameter 
		/// values, in increasing order, or 'null' if the specified 
		/// parameter is not valid or the values are not strings.
		/// </returns>
		/// <remarks>
		/// <para>This method returns parameter values as string 
		/// descriptions. If the strings need to be transformed 
		/// into different descriptions, use a CaptionMap object.
		/// These are defined on a per-model and per-language
		/// basis.</para>
		/// <para>Non-string projector parameter values cannot 
		/// be returned using this method because the parameter 
		/// values may be projector dependent (e.g. lamp power
		/// increment) or beacuse the values cannot be easily
		/// computed (float values).</para>
		/// </remarks>
		public static string[] GetParameterValues(ProjectorCommand parameter)
			{
			// Each case builds a new array on every call, so a caller may sort or alter the
			// returned array without changing what later calls return. For the enum-typed settings
			// handled here, the first and last strings name the same ends as the range given in
			// CreateParameterTable. For example, "greyvbars" and "convergence" pair with
			// TestPattern.GreyVBars and TestPattern.Convergence.
			switch (parameter)
				{
				// Fourteen values, from greyvbars through convergence, matching the TestPattern
				// range GreyVBars..Convergence in the table. The same list is written out again in
				// GetCommandValues. A change to one copy needs the same change to the other, or
				// the two methods will answer differently for this command.
				case ProjectorCommand.TestPattern:
					return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				// Twenty-two values, matching the ends of the FormatterPattern range White..OFF.
				// There are thirteen plain patterns ending at max_lumens, then eight native_
				// variants, then off as the last entry. This list is also repeated in
				// GetCommandValues.
				case ProjectorCommand.FormatterPattern:
					return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
				// Format3D has text values only in this method. GetCommandValues has no Format3D
				// case and returns null for it, so code that needs the five 3D format names must
				// call this method. The order auto..sbs follows the table range
				// Format3D.Auto..SideBySide.
				case ProjectorCommand.Format3D:
					return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
				// Two values in the order of the Dominance3D range LeftEye..RightEye given in the
				// table entry.
				case ProjectorCommand.Dominance3D:
					return new string[] { "left", "right" };
				// SyncOutPolarity3D and SyncInPolarity3D each return their own array with equal
				// content, in the order of the SynchPolarity3D range Positive..Negative.
				// SynchPolarity3D itself has no case here and falls to the default null, whereas
				// GetCommandValues answers it with the same pair.
				case ProjectorCommand.SyncOutPolarity3D:
					return new string[] { "pos", "neg" };
				case ProjectorCommand.SyncInPolarity3D:
					return new string[] { "pos", "neg" };
				// The order global then modal follows the table range SizePosScope.Global..Modal.
				case ProjectorCommand.SizePosScope:
					return new string[] { "global", "modal" };
				// Auto then manual, the order of the CompensationMode range Auto..Manual. The
				// numeric Compensation setting next to it in the table has no case and returns
				// null.
				case ProjectorCommand.CompensationMode:
					return new string[] { "auto", "manual" };
				// Vertical comes first, matching the table range VerticalMode.Vertical..Normal,
				// even though normal reads as the everyday choice.
				case ProjectorCommand.VerticalMode:
					return new string[] { "vertical", "normal" };
				// Main then sub, the order of the WarpInput range Main..Sub in the table.
				case ProjectorCommand.WarpInput:
					return new string[] { "main", "sub" };
				// Every other command gets null rather than an empty array, so callers must test
				// for null before reading Length. This covers all int, bool, string and array
				// settings, and any value with no case.
				default:
					return null;
				}
			}

		/// <summary>Gets the list of parameters associated with the 
		/// specified command category.</summary>
		/// <param name="category">Specifies the command category.</param>
		/// <returns>A list containing the parameters associated with 
		/// the specified category. If new parameters are added, they 
		/// will be returned.</returns>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
			{
			// A new list is built on each call and holds keys, not ParameterInfo values. When no
			// entry has the category the result is empty, never null.
			var list = new List<ProjectorCommand>();
			// The result follows the dictionary's enumeration order. The Dictionary type does not
			// promise that this matches the order of the initializer in CreateParameterTable, so
			// menus built from it cannot count on that order.
			foreach (var entry in Parameters)
				{
				// Only the category stored in ParameterInfo is compared. Lamp count, 3D support
				// and flags play no part, so Lamp4Mode and Enable3D are returned for their
				// categories whatever unit is in use.
				if (entry.Value.Category == category)
					list.Add(entry.Key);
				}
			return(list);
			}

		/// <summary>Gets the list of parameters matching the supplied flag.</summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
			{
			// This is the same scan as the category overload, but selected by flags alone. It
			// returns a fresh list of keys, which is empty when no entry carries every requested
			// bit.
			var list = new List<ProjectorCommand>();
			foreach (var entry in Parameters)
				{
				// Every requested bit must be present. With flags = Read, Lamp1Hours (Read only)
				// and Gamma (Read, Write, GlobalSetting) match, while EdgeBlendReset (Write only)
				// does not. With flags = Read | GlobalSetting, VPosition is dropped because it
				// carries ModalSetting instead. Passing no bits makes (x & 0) == 0 true for every
				// entry, so even the Invalid entry is returned.
				if ((entry.Value.Flags & flags) == flags)
					list.Add(entry.Key);
				}
			return (list);
			}

		/// <summary>Gets the list of parameters matching the supplied flag and
		/// the specified projector.</summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
			{
			// Three filters run in a fixed order: required flags, then 3D support, then lamp count
			// for Lamps entries only. An entry must pass every filter that applies to it.
			// GetParameterInfo(Projector, ParameterFlags) repeats the same tests. A change to the
			// rules here must be made there too, or the keys and infos returned for one unit will
			// disagree.
			var list = new List<ProjectorCommand>();
			foreach (var entry in Parameters)
				{
				// The key is passed to the predicates, not the command stored in entry.Value. This
				// matters because Lamp2Mode and Lamp4Mode are separate keys, while both store
				// LampMode as their command.
				var parameter = entry.Key;
				// Same all-bits test as the flags overload. An entry lacking any requested bit is
				// skipped before the projector is consulted.
				if ((entry.Value.Flags & flags) == flags)
					{
					// A 2D unit drops every command that Is3DParameter names, whatever its
					// category, so BoardID3D and FirmwareVersion3D vanish from the Information
					// listing too. A 3D unit keeps 2D and 3D settings alike. For example, Enable3D
					// on a unit whose Is3DProjector is false is rejected here, before any lamp
					// test runs.
					if (projector.Is3DProjector || !Is3DParameter(parameter))
						{
						// Lamp tests apply only to entries whose category is Lamps. Lamp1Serial
						// through Lamp4Serial are filed under Information, so they pass on every
						// lamp count, even though IsSingleLampParameter names Lamp1Serial.
						if (entry.Value.Category == CommandCategory.Lamps)
							{
							// Only lamp counts 1, 2 and 4 have a branch, and each Lamps entry is
							// checked against the one predicate for that count. Any other count,
							// such as 0 or 3, adds no Lamps entry at all, while the rest of the
							// table still comes through. For example, with LampCount 2 and flags
							// Read, Lamp2Mode passes IsDualLampParameter and is added. With
							// LampCount 1, Lamp1Starts is added through IsSingleLampParameter.
							if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
								list.Add(entry.Key);
							else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
								list.Add(entry.Key);
							else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
								list.Add(entry.Key);
							}
						else
							list.Add(entry.Key);
						}
					}
				}
			// Holds table keys, each at most once, in dictionary enumeration order. It may be
			// empty but is never null.
			return (list);
			}

		/// <summary>Gets the list of parameter information matching the supplied
		/// flag for the specified projector.</summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
			{
			// Mirrors GetParameters(Projector, ParameterFlags) test for test, but collects
			// ParameterInfo values. Input2D and Input3D store Input as their command. A 3D unit
			// queried with flags Read therefore gets three entries whose command is Input, from
			// the keys Input, Input2D and Input3D. A 2D unit gets two, since the 3D test drops
			// Input3D.
			var list = new List<ParameterInfo>();
			foreach (var entry in Parameters)
				{
				var parameter = entry.Key;
				// All requested bits must be present on the stored flags, exactly as in the
				// key-returning overload.
				if ((entry.Value.Flags & flags) == flags)
					{
					// Input3D is named by Is3DParameter, so on a 2D unit its entry is skipped
					// here, even though the info it carries names Input.
					if (projector.Is3DProjector || !Is3DParameter(parameter))
						{
						// The category comes from the stored info. Lamp2Mode and Lamp4Mode both
						// carry Lamps and the LampMode command, and the predicates below tell them
						// apart only by key.
						if (entry.Value.Category == CommandCategory.Lamps)
							{
							// One predicate is tried per lamp count, and counts other than 1, 2
							// and 4 add nothing from the Lamps category. With LampCount 4,
							// IsQuadLampParameter accepts Lamp4Mode as the lower end of its first
							// range, so that mode entry is listed.
							if (projector.LampCount == 1 && IsSingleLampParameter(parameter))
								list.Add(entry.Value);
							else if (projector.LampCount == 2 && IsDualLampParameter(parameter))
								list.Add(entry.Value);
							else if (projector.LampCount == 4 && IsQuadLampParameter(parameter))
								list.Add(entry.Value);
							}
						else
							list.Add(entry.Value);
						}
					}
				}
			// Returns a List, unlike the category overload below, which returns an array. The list
			// is empty when no entry passes.
			return (list);
			}

		/// <summary>Gets the list of parameter information matching the supplied
		/// command category.</summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
			{
			// Collects values rather than keys. ToArray at the end gives the caller a fixed-length
			// array that is empty, not null, when the category has no entries.
			var list = new List<ParameterInfo>();
			foreach (var entry in Parameters)
				{
				// Only the category is compared, with no flag, 3D or lamp-count filter. Both the
				// Lamp2Mode and Lamp4Mode infos therefore appear for Lamps, each carrying LampMode
				// as its command.
				if (entry.Value.Category == category)
					list.Add(entry.Value);
				}
			return list.ToArray();
			}

		/// <summary>
		/// Supplies fixed text values for a command, like GetParameterValues, but with a different
		/// set of cases. It has no Format3D case and so returns null for it. It adds
		/// SynchPolarity3D, which shares the pos/neg list with the sync-out and sync-in polarities.
		/// Like the other method, it builds a new array per call.
		/// </summary>
		public static string[] GetCommandValues(ProjectorCommand command)
			{
			// The lists for the shared cases are written out again here rather than taken from
			// GetParameterValues. Each list must be kept equal in both places by hand.
			switch (command)
				{
				case ProjectorCommand.TestPattern:
					return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
				case ProjectorCommand.FormatterPattern:
					return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
				case ProjectorCommand.Dominance3D:
					return new string[] { "left", "right" };
				// Three cases fall through to one return, but each call still builds a new array,
				// so callers never share an instance. For example,
				// GetCommandValues(SynchPolarity3D) gives {"pos", "neg"}, while
				// GetParameterValues(SynchPolarity3D) gives null.
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.SyncOutPolarity3D:
				case ProjectorCommand.SyncInPolarity3D:
					return new string[] { "pos", "neg" };
				case ProjectorCommand.SizePosScope:
					return new string[] { "global", "modal" };
				case ProjectorCommand.CompensationMode:
					return new string[] { "auto", "manual" };
				case ProjectorCommand.VerticalMode:
					return new string[] { "vertical", "normal" };
				case ProjectorCommand.WarpInput:
					return new string[] { "main", "sub" };
				// Every command without a case, Format3D among them, gets null rather than an
				// empty array.
				default:
					return null;
				}
			}

		/// <summary>Tests for a 3D parameter.</summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
			{
			// A fixed list that never looks at the table. It decides what the projector-aware
			// queries hide from units whose Is3DProjector is false. It spans categories: Input3D
			// under Input, the sync, timing and dominance settings under Settings3D, and BoardID3D
			// and FirmwareVersion3D under Information. A command added to the table for 3D
			// hardware is shown on 2D units unless it is also listed here.
			switch (parameter)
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
					// Fourteen commands return true. Every other value returns false, including
					// ones that no table entry uses.
					return true;
				default:
					return false;
				}
			}

		/// <summary>
		/// Accepts any command whose numeric value lies between LampMode and Conditioning
		/// inclusive, plus Lamp1Starts and Lamp1Serial. The range test depends on the declaration
		/// order of ProjectorCommand. A new member declared between LampMode and Conditioning
		/// becomes a single-lamp parameter without any change here. It is consulted only for Lamps
		/// entries on a unit with LampCount 1.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
			{
			// Both ends are inclusive, so Conditioning itself returns true. Lamp1Serial is tested
			// here, but its table entry sits in Information, so the projector-aware queries never
			// reach this check for it.
			if ((parameter >= ProjectorCommand.LampMode && parameter <= ProjectorCommand.Conditioning) || parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp1Serial)
				return true;
			return false;
			}

		/// <summary>
		/// Used for LampCount 2. It names Lamp2Mode, LampPower, and the hours, strikes and status of lamps
		/// 1 and 2. It also accepts every command from Compensation through Conditioning in numeric
		/// order, so this range shares the enum-order dependency of the single-lamp test.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
			{
			// The named tests are plain equality checks, so their order does not matter. The final
			// range is inclusive at both ends, so Compensation and Conditioning both return true.
			if (parameter == ProjectorCommand.Lamp2Mode || parameter == ProjectorCommand.LampPower || parameter == ProjectorCommand.Lamp1Hours || parameter == ProjectorCommand.Lamp2Hours || parameter == ProjectorCommand.Lamp1Starts || parameter == ProjectorCommand.Lamp2Starts || parameter == ProjectorCommand.Lamp1Status || parameter == ProjectorCommand.Lamp2Status || (parameter >= ProjectorCommand.Compensation && parameter <= ProjectorCommand.Conditioning))
				return true;
			return false;
			}

		/// <summary>
		/// Used for LampCount 4. It tests two inclusive ranges in the numeric order of
		/// ProjectorCommand: Lamp4Mode through Lamp4Status, and Compensation through Conditioning.
		/// No command is named on its own, so the enum's declaration order alone decides which lamp
		/// settings a quad-lamp unit shows.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
			{
			// For example, Lamp4Mode and Lamp4Status, the ends of the first range, return true, as
			// do Compensation and Conditioning. A command outside both spans returns false, even
			// if its table category is Lamps.
			if ((parameter >= ProjectorCommand.Lamp4Mode && parameter <= ProjectorCommand.Lamp4Status) || (parameter >= ProjectorCommand.Compensation && parameter <= ProjectorCommand.Conditioning))
				return true;
			return false;
			}

		/// <summary>Tests for a read-only paramater.</summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
			{
			// A fixed list kept apart from the table flags, answered from this switch alone.
			// Changing an entry's flags in CreateParameterTable does not change this result. A
			// command added as read-only must also be listed here for this test to report it.
			switch (parameter)
				{
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp3Hours:
				case ProjectorCommand.Lamp4Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp3Starts:
				case ProjectorCommand.Lamp4Starts:
				case ProjectorCommand.SoftwareVersion:
				case ProjectorCommand.BoardID:
				case ProjectorCommand.FirmwareVersion:
				case ProjectorCommand.FactoryROMVersion:
				case ProjectorCommand.LensVersion:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
				case ProjectorCommand.SequenceVersion:
				case ProjectorCommand.ModelName:
				case ProjectorCommand.Serial:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp3Serial:
				case ProjectorCommand.Lamp4Serial:
				case ProjectorCommand.InLetTemp:
				case ProjectorCommand.DMDTemp:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
				case ProjectorCommand.Lamp3Status:
				case ProjectorCommand.Lamp4Status:
				case ProjectorCommand.DiscoveryStatus:
					// Twenty-nine commands return true. They are the hours, strikes, serials and
					// status of four lamps, the version and board identifiers, model name, serial,
					// the two temperatures and DiscoveryStatus.
					return true;
				default:
					// Everything else returns false, including commands with no table entry.
					return false;
				}
			}

		#region Privates

		/// <summary>Creates the local projector parameter table.</summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
			{
			// Built with a collection initializer, which calls Add once per entry. A key listed
			// twice throws ArgumentException, which surfaces on the first read of Parameters.
			// Entries pass category, command, value type, caption, then optionally a range and one
			// further integer, then flags. Input2D, Input3D, Lamp2Mode and Lamp4Mode store a
			// command other than their key, so lookups by key and by stored command differ for
			// them.
			return new Dictionary<ProjectorCommand, ParameterInfo>()
				{
					{ ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid) },
					{ ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read) },
					{ ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.VideoSoftwareVersion, new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VideoSoftwareVersion, typeof(string), "Video Software Version", ParameterFlags.Read) },
					{ ProjectorCommand.VideoBoardId, new ParameterInfo(CommandCategory.SystemConfig, ProjectorCommand.VideoBoardId, typeof(string), "Video Board Id", ParameterFlags.Read) },
					{ ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input), "Input source", 0, 8, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 6, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 6, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 9, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", (int) DigitalRange.Auto, (int) DigitalRange.Full, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(int), "Gamma", 10, 30, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.CSCMatrix, new ParameterInfo(CommandCategory.Color, ProjectorCommand.CSCMatrix, typeof(float [ ]), "Colorspace Matrix", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite) },

					{ ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite) },

					{ ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 8, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.ModalSetting) },
					{ ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.ModalSetting) },

					{ ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.ScalerEnabled, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerEnabled, typeof(bool), "Enable Scaler", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.ScalerCoordinates, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.ScalerCoordinates, typeof(string), "Scaler Coords", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(bool), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite ) },
					{ ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite) },

					{ ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D Format", (int) Format3D.Auto, (int) Format3D.SideBySide, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 0, 3, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(int), "3D Dark time", 0, 8000, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -5000, 5000, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.SyncOutEnabled3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutEnabled3D, typeof(bool), "3D Sync Out Enable", 0, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.SyncOutPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncOutPolarity3D, typeof(SynchPolarity3D), "3D Sync Out Polarity", (int) SynchPolarity3D.Positive, (int) SynchPolarity3D.Negative, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.SyncInEnabled3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInEnabled3D, typeof(bool), "3D Sync In Enable", 0, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.SyncInPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SyncInPolarity3D, typeof(SynchPolarity3D), "3D Sync In Polarity", (int) SynchPolarity3D.Positive, (int) SynchPolarity3D.Negative, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", (int) PipSize.Small, (int) PipSize.Large, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite) },

					{ ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(int), "Lamp power", 60, 100, 100, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", (int) CompensationMode.Auto, (int) CompensationMode.Manual, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(int), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(bool), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read) },
					{ ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read) },
					{ ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read) },
					{ ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read) },
					{ ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read) },

					{ ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(float[]), "TCGD1 Data", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(float[]), "TCGD2 Data", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(float[]), "MCGD data", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.TODSetting, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODSetting, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset1, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset1, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset2, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset2, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset3, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset3, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset4, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset4, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset5, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset5, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset6, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset6, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset7, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset7, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset8, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset8, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset9, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset9, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.TODPreset10, new ParameterInfo(CommandCategory.TimeOffDay, ProjectorCommand.TODPreset10, typeof(int[]), "TOD Data", ParameterFlags.Read| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(int), "Rotation angle", -180, 180, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(bool), "Warp-Map Overlay", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(bool), "Warp-Map Freeze", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(int), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write) },
					{ ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(int), "S-Curve Power", 10, 25, 10, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(bool), "Segmentation", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(int), "Array height", 1, 4, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(int), "Array width", 1, 4, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(int), "Array H-Position", 0, 3, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(int), "Array V-Position", 0, 3, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(int), "BLU Top", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(int), "BLU Top-Left", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(int), "BLU Top-Right", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(int), "BLU Bottom", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(int), "BLU Bottom-Left", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(int), "BLU Bottom-Right", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(int), "BLU Middle", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(int), "BLU Middle-Left", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(int), "BLU Middle-Right", 0, 63, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(int), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(int), "BLUR TopRight-X", -100, 0, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(int), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(int), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(int), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(int), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(int), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(int), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(int), "Top blanking", 0, 720, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(int), "Bottom blanking", 0, 720, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(int), "Left blanking", 0, 1280, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(int), "Right blanking", 0, 1280, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool), "Power status", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool), "Shutter state", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(bool), "Freeze state", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(bool), "Enable", ParameterFlags.ReadWrite) },
					{ ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", (int) SizePosScope.Global, (int) SizePosScope.Modal, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(bool), "Aspect Lock", 0, 1, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.ModalSetting) },
					{ ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(int), "H Size", 50, 5000, 1000, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.ModalSetting) },
					{ ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(int), "V Size", 50, 5000, 1000, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.ModalSetting) },

					{ ProjectorCommand.BlankingCoordinates, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingCoordinates, typeof(string), "Blanking Coords", ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(string), "Control IP", ParameterFlags.ReadWrite) },
					{ ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(string), "Control Subnet", ParameterFlags.ReadWrite) },
					{ ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(bool), "Control DHCP", ParameterFlags.ReadWrite) },
					{ ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(string), "Lan IP", ParameterFlags.ReadWrite) },
					{ ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(string), "Lan Subnet", ParameterFlags.ReadWrite) },
					{ ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(bool), "Lan DHCP", ParameterFlags.ReadWrite) },

					{ ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(int), "DMD temperature", ParameterFlags.Read) },
					{ ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(int), "Inlet temperature", ParameterFlags.Read) },

					{ ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },
					{ ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(int), "IR Address", 0, 255, ParameterFlags.ReadWrite) },
					{ ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", (int) VerticalMode.Vertical, (int) VerticalMode.Normal, 0, ParameterFlags.Read| ParameterFlags.Write| ParameterFlags.GlobalSetting) },

					{ ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(string), "Model name", ParameterFlags.Read) },
					{ ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(string), "Lens version", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(string), "Lamp4 serial no", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(string), "Lamp3 serial no", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(string), "Lamp2 serial no", ParameterFlags.Read) },
					{ ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(int), "Board ID", ParameterFlags.Read) },
					{ ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(int), "3D board ID", ParameterFlags.Read) },
					{ ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(string), "Formatter seq version", ParameterFlags.Read) },
					{ ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(string), "Serial number", ParameterFlags.Read) },
					{ ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read) },
					{ ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(string), "Factory ROM version", ParameterFlags.Read) },
					{ ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(string), "Firmware version", ParameterFlags.Read) },
					{ ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(string), "3D firmware version", ParameterFlags.Read) },
					{ ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(string), "Lamp1 serial no", ParameterFlags.Read) },
				};
			}

		/// <summary>
		/// Null until the first read of Parameters builds the table. Afterwards it holds the one
		/// dictionary that every query method enumerates. Only the Parameters getter assigns it.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		#endregion
		}
	}
