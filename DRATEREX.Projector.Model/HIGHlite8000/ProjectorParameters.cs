/*
 * Builds one lookup table, once, that maps every projector command to a ParameterInfo record: its
 * group, value type, display label, allowed range, optional default and access flags. The
 * Parameters property builds the table on first read and keeps it, and every query below reads it,
 * so the table is shared static state for the whole process. The projector-aware queries apply
 * three tests in order. Every requested flag bit must be present. 3D-only commands are dropped for
 * units without 3D. Lamps-group entries are kept only if the list for the unit's lamp count of 1,
 * 2 or 4 names them. Switch-based lists give the accepted text values of list-type commands and
 * name the read-only commands.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000
{
	/// <summary>
	/// All projector parameters are held here.
	/// </summary>
	public sealed class ProjectorParameters
	{
		#region Private Fields

		/// <summary>
		/// Cache of the table, null until Parameters is first read. Nothing else assigns it, so
		/// after that first read every caller gets the same dictionary instance.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

		#endregion // Private Fields

		#region Private Methods

		/// <summary>
		/// Fills a new dictionary with one entry per command and returns it; Parameters calls it
		/// once and caches the result. Each entry uses one of four ParameterInfo forms: the command
		/// alone; no range; a minimum and maximum; or a minimum, maximum and default. The flags
		/// always come last. Most strings, counters, float arrays and booleans use the no-range
		/// form.
		/// </summary>
		private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
		{
			// Entries are stored through the indexer, so a key used twice keeps only the later
			// entry instead of throwing as Add would. The first entry, for Invalid, is built from
			// the command alone, so indexing Parameters with Invalid finds a record rather than
			// throwing KeyNotFoundException.
			var table = new Dictionary<ProjectorCommand, ParameterInfo>();

			// Specific parameters
			table[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);
			// Category None, so the category queries return this entry only when asked for None.
			// It has no range, is flagged only Read, and IsReadOnlyParameter lists it too.
			table[ProjectorCommand.DiscoveryStatus] = new ParameterInfo(
				CommandCategory.None,
				ProjectorCommand.DiscoveryStatus,
				typeof(String),
				"Discovery",
				ParameterFlags.Read);
			// Also in category None. The range 0 to 3 allows four values, and the entry uses the
			// ReadWrite flag rather than the spelled-out Read, Write and GlobalSetting
			// combination.
			table[ProjectorCommand.ColorTemp] = new ParameterInfo(
				CommandCategory.None,
				ProjectorCommand.ColorTemp,
				typeof(ColorTemp),
				"Colour temperature",
				0,
				3,
				ParameterFlags.ReadWrite);

			// Input
			table[ProjectorCommand.Input] = new ParameterInfo(
				CommandCategory.Input,
				ProjectorCommand.Input,
				typeof(Input2D),
				"Input source",
				0,
				8,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Keyed as Input2D but records ProjectorCommand.Input as its command, with the same
			// type, label and 0 to 8 range as the Input entry. The key picks the description while
			// the recorded command stays Input. Is3DParameter does not list Input2D, so the
			// filtered queries keep it on every unit.
			table[ProjectorCommand.Input2D] = new ParameterInfo(
				CommandCategory.Input,
				ProjectorCommand.Input,
				typeof(Input2D),
				"Input source",
				0,
				8,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Also records ProjectorCommand.Input, but with the Input3D type and a range of 0 to
			// 11 (twelve values) against the nine values, 0 to 8, of the 2D entries. Is3DParameter
			// lists Input3D, so the projector-aware queries drop it for units without 3D while
			// Input and Input2D stay.
			table[ProjectorCommand.Input3D] = new ParameterInfo(
				CommandCategory.Input,
				ProjectorCommand.Input,
				typeof(Input3D),
				"Input source",
				0,
				11,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 13 allows 14 values, the same count as the strings GetParameterValues
			// and GetCommandValues return for TestPattern. Adding a pattern means raising the
			// maximum here and adding a string to both lists.
			table[ProjectorCommand.TestPattern] = new ParameterInfo(
				CommandCategory.Input,
				ProjectorCommand.TestPattern,
				typeof(TestPattern),
				"Test pattern",
				0,
				13,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// InputConfig
			table[ProjectorCommand.ComponentColorSpace] = new ParameterInfo(
				CommandCategory.InputConfig,
				ProjectorCommand.ComponentColorSpace,
				typeof(ComponentColorSpace),
				"Comp Colour Space",
				0,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 2 allows three values. This group uses the spelled-out Read, Write
			// and GlobalSetting flags, so a query for GlobalSetting returns every InputConfig
			// entry.
			table[ProjectorCommand.ComponentSyncType] = new ParameterInfo(
				CommandCategory.InputConfig,
				ProjectorCommand.ComponentSyncType,
				typeof(ComponentSyncType),
				"Component Mode",
				0,
				2,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// A Boolean built without a range, unlike CCSEnabled, which passes an explicit 0 and
			// 1.
			table[ProjectorCommand.DviBoostEq] = new ParameterInfo(
				CommandCategory.InputConfig,
				ProjectorCommand.DviBoostEq,
				typeof(Boolean),
				"DVI Boost EQ",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 1 allows two ports.
			table[ProjectorCommand.DviPort] = new ParameterInfo(
				CommandCategory.InputConfig,
				ProjectorCommand.DviPort,
				typeof(DviPort),
				"DVI port",
				0,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// This entry and DigitalRange both take 0 to 2, three values each.
			table[ProjectorCommand.DigitalColorSpace] = new ParameterInfo(
				CommandCategory.InputConfig,
				ProjectorCommand.DigitalColorSpace,
				typeof(DigitalColorSpace),
				"HDMI/DVI Colour space",
				0,
				2,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			table[ProjectorCommand.DigitalRange] = new ParameterInfo(
				CommandCategory.InputConfig,
				ProjectorCommand.DigitalRange,
				typeof(DigitalRange),
				"HDMI/DVI Range",
				0,
				2,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 1 allows two values. Is3DParameter does not list it, so no unit
			// filters it out.
			table[ProjectorCommand.Stream3GSDI] = new ParameterInfo(
				CommandCategory.InputConfig,
				ProjectorCommand.Stream3GSDI,
				typeof(Stream3GSDI),
				"3G SDI Stream",
				0,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Image
			table[ProjectorCommand.Brightness] = new ParameterInfo(
				CommandCategory.Image,
				ProjectorCommand.Brightness,
				typeof(int),
				"Brightness",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// Like Brightness, Saturation and Hue, the range -50 to 50 allows 101 settings centred
			// on zero, with the ReadWrite flag.
			table[ProjectorCommand.Contrast] = new ParameterInfo(
				CommandCategory.Image,
				ProjectorCommand.Contrast,
				typeof(int),
				"Contrast",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// Same -50 to 50 range as Contrast: 0 is the middle and each end is 50 steps away.
			table[ProjectorCommand.Saturation] = new ParameterInfo(
				CommandCategory.Image,
				ProjectorCommand.Saturation,
				typeof(int),
				"Saturation",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// Same -50 to 50 range as the other three picture controls above.
			table[ProjectorCommand.Hue] = new ParameterInfo(
				CommandCategory.Image,
				ProjectorCommand.Hue,
				typeof(int),
				"Hue",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// The range 0 to 1 allows two values.
			table[ProjectorCommand.BlackLevelOffset] = new ParameterInfo(
				CommandCategory.Image,
				ProjectorCommand.BlackLevelOffset,
				typeof(BlackLevelOffset),
				"Black level offset",
				0,
				1,
				ParameterFlags.ReadWrite);
			// The range 0 to 6 allows seven values. This is the only Image entry with the
			// spelled-out GlobalSetting flag; the others use ReadWrite.
			table[ProjectorCommand.Gamma] = new ParameterInfo(
				CommandCategory.Image,
				ProjectorCommand.Gamma,
				typeof(Gamma),
				"Gamma",
				0,
				6,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Color
			table[ProjectorCommand.Gamut] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.Gamut,
				typeof(Gamut),
				"Gamut",
				0,
				9,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Each colour gets the same three entries: a Boolean DMD status with no range and
			// global flags, then gain and lift, each -50 to 50 with ReadWrite. Red, blue and green
			// are built identically.
			table[ProjectorCommand.RedDmd] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.RedDmd,
				typeof(Boolean),
				"Red DMD status",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range -50 to 50 allows 101 gain steps.
			table[ProjectorCommand.RedGain] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.RedGain,
				typeof(int),
				"Red gain",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// Lift uses the same -50 to 50 range as gain.
			table[ProjectorCommand.RedLift] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.RedLift,
				typeof(int),
				"Red lift",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// Same shape as RedDmd: a Boolean with no range and global flags.
			table[ProjectorCommand.BlueDmd] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.BlueDmd,
				typeof(Boolean),
				"Blue DMD status",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same -50 to 50 gain range as red.
			table[ProjectorCommand.BlueGain] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.BlueGain,
				typeof(int),
				"Blue gain",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// Same -50 to 50 lift range as red.
			table[ProjectorCommand.BlueLift] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.BlueLift,
				typeof(int),
				"Blue lift",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// Same shape as the other two DMD status entries.
			table[ProjectorCommand.GreenDmd] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.GreenDmd,
				typeof(Boolean),
				"Green DMD status",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same -50 to 50 gain range as red and blue.
			table[ProjectorCommand.GreenGain] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.GreenGain,
				typeof(int),
				"Green gain",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// Same -50 to 50 lift range as red and blue.
			table[ProjectorCommand.GreenLift] = new ParameterInfo(
				CommandCategory.Color,
				ProjectorCommand.GreenLift,
				typeof(int),
				"Green lift",
				-50,
				50,
				ParameterFlags.ReadWrite);

			// SizePos
			table[ProjectorCommand.VPosition] = new ParameterInfo(
				CommandCategory.SizePosition,
				ProjectorCommand.VPosition,
				typeof(int),
				"V-Position",
				-50,
				50,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			// With VPosition, flagged ModalSetting instead of GlobalSetting. Among the entries
			// whose flags are spelled out, a query for ModalSetting returns only these two,
			// SizePosAspectLock, HSize and VSize.
			table[ProjectorCommand.HPosition] = new ParameterInfo(
				CommandCategory.SizePosition,
				ProjectorCommand.HPosition,
				typeof(int),
				"H-Position",
				-50,
				50,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

			// Geometry
			table[ProjectorCommand.AspectRatio] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.AspectRatio,
				typeof(AspectRatio),
				"Aspect ratio",
				0,
				4,
				ParameterFlags.ReadWrite);
			// The range 0 to 3 allows four overscan values.
			table[ProjectorCommand.Overscan] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.Overscan,
				typeof(Overscan),
				"Overscan percentage",
				0,
				3,
				ParameterFlags.ReadWrite);
			// The range -20 to 20 allows 41 values, narrower than the ±50 picture controls.
			table[ProjectorCommand.PinBarrel] = new ParameterInfo(
				CommandCategory.Geometry,
				ProjectorCommand.PinBarrel,
				typeof(int),
				"Pin barrel",
				-20,
				20,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// VideoFilters
			table[ProjectorCommand.Detail] = new ParameterInfo(
				CommandCategory.VideoFilters,
				ProjectorCommand.Detail,
				typeof(int),
				"Detail Enhancement",
				0,
				100,
				ParameterFlags.ReadWrite);
			// Both Sharpness and Detail allow 101 values, but Detail runs 0 to 100 with no
			// negative side while Sharpness is centred on zero.
			table[ProjectorCommand.Sharpness] = new ParameterInfo(
				CommandCategory.VideoFilters,
				ProjectorCommand.Sharpness,
				typeof(int),
				"Sharpness",
				-50,
				50,
				ParameterFlags.ReadWrite);
			// This entry and ChromaSharpness both take 0 to 2, three levels each.
			table[ProjectorCommand.LumaSharpness] = new ParameterInfo(
				CommandCategory.VideoFilters,
				ProjectorCommand.LumaSharpness,
				typeof(LumaSharpness),
				"Luma Filter level",
				0,
				2,
				ParameterFlags.ReadWrite);
			// Same three-level 0 to 2 range as the luma filter.
			table[ProjectorCommand.ChromaSharpness] = new ParameterInfo(
				CommandCategory.VideoFilters,
				ProjectorCommand.ChromaSharpness,
				typeof(ChromaSharpness),
				"Chroma Filter Level",
				0,
				2,
				ParameterFlags.ReadWrite);
			// The range 0 to 3 allows four levels.
			table[ProjectorCommand.MosquitoNR] = new ParameterInfo(
				CommandCategory.VideoFilters,
				ProjectorCommand.MosquitoNR,
				typeof(MosquitoNR),
				"MPEG Filter Level",
				0,
				3,
				ParameterFlags.ReadWrite);
			// A Boolean that still passes an explicit 0 to 1 range, so its record carries a
			// minimum and maximum though the type is Boolean.
			table[ProjectorCommand.CCSEnabled] = new ParameterInfo(
				CommandCategory.VideoFilters,
				ProjectorCommand.CCSEnabled,
				typeof(Boolean),
				"Cross Colour Suppression",
				0,
				1,
				ParameterFlags.ReadWrite);
			// The range 0 to 3 allows four levels, as for MosquitoNR.
			table[ProjectorCommand.RecursiveNR] = new ParameterInfo(
				CommandCategory.VideoFilters,
				ProjectorCommand.RecursiveNR,
				typeof(RecursiveNR),
				"TRNR Filter Level",
				0,
				3,
				ParameterFlags.ReadWrite);

			// 3D Settings
			table[ProjectorCommand.Enable3D] = new ParameterInfo(
				CommandCategory.Settings3D,
				ProjectorCommand.Enable3D,
				typeof(Boolean),
				"Enables 3D",
				ParameterFlags.ReadWrite);
			// The range 0 to 4 allows five values, matching the five strings returned for
			// Format3D. Is3DParameter lists it, so the projector-aware queries drop it on units
			// without 3D.
			table[ProjectorCommand.Format3D] = new ParameterInfo(
				CommandCategory.Settings3D,
				ProjectorCommand.Format3D,
				typeof(Format3D),
				"3D format",
				0,
				4,
				ParameterFlags.ReadWrite);
			// The minimum is 1, not 0, so the three allowed values are 1, 2 and 3.
			table[ProjectorCommand.FrameMultiplier3D] = new ParameterInfo(
				CommandCategory.Settings3D,
				ProjectorCommand.FrameMultiplier3D,
				typeof(FrameMultiplier3D),
				"3D Frame rate multiplier",
				1,
				3,
				ParameterFlags.ReadWrite);
			// The range 0 to 3 allows four values. Unlike the ReadWrite 3D entries around it, it
			// carries GlobalSetting.
			table[ProjectorCommand.DarkTime3D] = new ParameterInfo(
				CommandCategory.Settings3D,
				ProjectorCommand.DarkTime3D,
				typeof(DarkTime3D),
				"3D Dark time",
				0,
				3,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 1 matches the two strings "left" and "right" returned for
			// Dominance3D.
			table[ProjectorCommand.Dominance3D] = new ParameterInfo(
				CommandCategory.Settings3D,
				ProjectorCommand.Dominance3D,
				typeof(Dominance3D),
				"3D Dominance",
				0,
				1,
				ParameterFlags.ReadWrite);
			// The range -15 to 15 allows 31 offsets, centred on zero.
			table[ProjectorCommand.SynchOffset3D] = new ParameterInfo(
				CommandCategory.Settings3D,
				ProjectorCommand.SynchOffset3D,
				typeof(int),
				"3D sync offset",
				-15,
				15,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 1 matches the two strings "pos" and "neg".
			table[ProjectorCommand.SynchPolarity3D] = new ParameterInfo(
				CommandCategory.Settings3D,
				ProjectorCommand.SynchPolarity3D,
				typeof(SynchPolarity3D),
				"3D sync polarity",
				0,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// PIPWindow
			table[ProjectorCommand.PipInput] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipInput,
				typeof(PipInput),
				"PIP Input",
				0,
				7,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 3 allows four modes. The PIP group uses global flags throughout.
			table[ProjectorCommand.PipMode] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipMode,
				typeof(PipMode),
				"PIP Mode",
				0,
				3,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 4 allows five positions.
			table[ProjectorCommand.PipPosition] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipPosition,
				typeof(PipPosition),
				"PIP Position",
				0,
				4,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 2 allows three sizes.
			table[ProjectorCommand.PipSize] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipSize,
				typeof(PipSize),
				"PIP Size",
				0,
				2,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Uses the form with a default: 50 sits at the midpoint of 0 to 100.
			table[ProjectorCommand.PipVPosition] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipVPosition,
				typeof(Int32),
				"PIP V-position",
				0,
				100,
				50,	// default
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 100 range with the midpoint default of 50 as the vertical position.
			table[ProjectorCommand.PipHPosition] = new ParameterInfo(
				CommandCategory.PIP,
				ProjectorCommand.PipHPosition,
				typeof(Int32),
				"PIP H-position",
				0,
				100,
				50,	// default
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// VGASetup
			table[ProjectorCommand.VGASamples] = new ParameterInfo(
				CommandCategory.VGASetup,
				ProjectorCommand.VGASamples,
				typeof(Int32),
				"VGA Samples",
				0,
				1444,
				ParameterFlags.ReadWrite);
			// The range -15 to 15 allows 31 phase steps. VGASamples above takes 0 to 1444.
			table[ProjectorCommand.VGAPhase] = new ParameterInfo(
				CommandCategory.VGASetup,
				ProjectorCommand.VGAPhase,
				typeof(Int32),
				"VGA Phase",
				-15,
				15,
				ParameterFlags.ReadWrite);
			// Lamps
			table[ProjectorCommand.Lamp1Status] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp1Status,
				typeof(LampStage),
				"Lamp 1 Status",
				0,
				19,
				ParameterFlags.Read);
			// All four lamp status entries are read-only LampStage values from 0 to 19, twenty
			// stages, in the Lamps group. None is named by the single, dual or quad lamp lists, so
			// GetParameters(projector, flags) and GetParameterInfo(projector, flags) never return
			// them. The category queries do.
			table[ProjectorCommand.Lamp2Status] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp2Status,
				typeof(LampStage),
				"Lamp 2 Status",
				0,
				19,
				ParameterFlags.Read);
			// Same read-only 0 to 19 shape as the other lamp status entries.
			table[ProjectorCommand.Lamp3Status] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp3Status,
				typeof(LampStage),
				"Lamp 3 Status",
				0,
				19,
				ParameterFlags.Read);
			// Same read-only 0 to 19 shape; like the others, it appears in none of the lamp-count
			// lists.
			table[ProjectorCommand.Lamp4Status] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp4Status,
				typeof(LampStage),
				"Lamp 4 Status",
				0,
				19,
				ParameterFlags.Read);
			// The range 0 to 1 matches "auto" and "manual". As a Lamps entry absent from every
			// lamp-count list, the projector-aware queries do not return it.
			table[ProjectorCommand.CompensationMode] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.CompensationMode,
				typeof(CompensationMode),
				"Compensation",
				0,
				1,
				ParameterFlags.ReadWrite);
			// The range 0 to 200 with default 100 puts the default at the midpoint. It shares the
			// label "Compensation" with CompensationMode, so labels do not identify entries
			// uniquely.
			table[ProjectorCommand.Compensation] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Compensation,
				typeof(Int32),
				"Compensation",
				0,
				200,
				100,
				ParameterFlags.ReadWrite);
			// A Boolean given an explicit 0 to 1 range and a default of 1.
			table[ProjectorCommand.Conditioning] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Conditioning,
				typeof(Boolean),
				"Conditioning",
				0,
				1,
				1,
				ParameterFlags.ReadWrite);
			// A read-only counter with no range. All three lamp-count lists name it, so every unit
			// with 1, 2 or 4 lamps gets it.
			table[ProjectorCommand.Lamp1Hours] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp1Hours,
				typeof(Int32),
				"Lamp1 hours",
				ParameterFlags.Read);
			// Labelled "strikes" though the command is Lamp1Starts. Like Lamp1Hours, all three
			// lamp-count lists name it.
			table[ProjectorCommand.Lamp1Starts] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp1Starts,
				typeof(Int32),
				"Lamp1 strikes",
				ParameterFlags.Read);
			// Only the dual and quad lists name the lamp 2 counters, so single-lamp units never
			// see them.
			table[ProjectorCommand.Lamp2Hours] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp2Hours,
				typeof(Int32),
				"Lamp2 hours",
				ParameterFlags.Read);
			// Same lists as Lamp2Hours: dual and quad only.
			table[ProjectorCommand.Lamp2Starts] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp2Starts,
				typeof(Int32),
				"Lamp2 strikes",
				ParameterFlags.Read);
			// Only the quad list names the lamp 3 and lamp 4 counters, so only four-lamp units see
			// them.
			table[ProjectorCommand.Lamp3Hours] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp3Hours,
				typeof(Int32),
				"Lamp3 hours",
				ParameterFlags.Read);
			// Quad list only, like Lamp3Hours.
			table[ProjectorCommand.Lamp3Starts] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp3Starts,
				typeof(Int32),
				"Lamp3 strikes",
				ParameterFlags.Read);
			// Quad list only.
			table[ProjectorCommand.Lamp4Hours] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp4Hours,
				typeof(Int32),
				"Lamp4 hours",
				ParameterFlags.Read);
			// Quad list only.
			table[ProjectorCommand.Lamp4Starts] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.Lamp4Starts,
				typeof(Int32),
				"Lamp4 strikes",
				ParameterFlags.Read);
			// Keyed Lamp2Mode but records ProjectorCommand.LampMode, with the Lamp2Mode type and
			// four values, 0 to 3. Only IsDualLampParameter names this key, so two-lamp units get
			// this description of the lamp mode.
			table[ProjectorCommand.Lamp2Mode] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.LampMode,
				typeof(Lamp2Mode),
				"Lamp mode",
				0,
				3,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Also records ProjectorCommand.LampMode, but with the Lamp4Mode type and eighteen
			// values, 0 to 17. Only the quad list names it. A unit with 2 or 4 lamps therefore
			// sees exactly one lamp-mode entry, and a single-lamp unit sees none.
			table[ProjectorCommand.Lamp4Mode] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.LampMode,
				typeof(Lamp4Mode),
				"Lamp mode",
				0,
				17,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 60 to 100 means the power cannot be set below 60; the default is the
			// maximum, 100. All three lamp-count lists name it.
			table[ProjectorCommand.LampPower] = new ParameterInfo(
				CommandCategory.Lamps,
				ProjectorCommand.LampPower,
				typeof(Int32),
				"Lamp power",
				60,
				100,
				100,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// ColorMax
			table[ProjectorCommand.TCGD1Data] = new ParameterInfo(
				CommandCategory.ColorMax,
				ProjectorCommand.TCGD1Data,
				typeof(Single[]),
				"TCGD1 Data",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Float-array entries carry no range or default.
			table[ProjectorCommand.TCGD2Data] = new ParameterInfo(
				CommandCategory.ColorMax,
				ProjectorCommand.TCGD2Data,
				typeof(Single[]),
				"TCGD2 Data",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same no-range float-array form as the two TCGD entries.
			table[ProjectorCommand.MCGDData] = new ParameterInfo(
				CommandCategory.ColorMax,
				ProjectorCommand.MCGDData,
				typeof(Single[]),
				"MCGD data",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Warp
			table[ProjectorCommand.GeometryEngine] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.GeometryEngine,
				typeof(Warp.GeometryEngine),
				"Warp selection",
				0,
				4,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range -180 to 180 includes both ends, 361 values.
			table[ProjectorCommand.Rotation] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Rotation,
				typeof(Int32),
				"Rotation angle",
				-180,
				180,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 8 allows nine slots.
			table[ProjectorCommand.WarpSlot] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.WarpSlot,
				typeof(Warp.WarpSlot),
				"Warp slot",
				0,
				8,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// 4CornerAdjust
			table[ProjectorCommand.VKeyStone] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.VKeyStone,
				typeof(Int32),
				"V-Keystone",
				-50,
				50,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The keystone and corner entries use category Warp, so
			// GetParameters(CommandCategory.Warp) returns them together with GeometryEngine,
			// Rotation and WarpSlot. Both keystones take -50 to 50.
			table[ProjectorCommand.HKeyStone] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.HKeyStone,
				typeof(Int32),
				"H-Keystone",
				-50,
				50,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// All eight corner coordinates share -500 to 500, 1001 values each, centred on zero.
			table[ProjectorCommand.Corner4LLX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Corner4LLX,
				typeof(Int32),
				"Lower-Left X",
				-500,
				500,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same -500 to 500 range as the other corner coordinates.
			table[ProjectorCommand.Corner4LLY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Corner4LLY,
				typeof(Int32),
				"Lower-Left Y",
				-500,
				500,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same corner range.
			table[ProjectorCommand.Corner4LRX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Corner4LRX,
				typeof(Int32),
				"Lower-Right X",
				-500,
				500,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same corner range.
			table[ProjectorCommand.Corner4LRY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Corner4LRY,
				typeof(Int32),
				"Lower-Right Y",
				-500,
				500,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same corner range.
			table[ProjectorCommand.Corner4ULX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Corner4ULX,
				typeof(Int32),
				"Up-Left X",
				-500,
				500,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same corner range.
			table[ProjectorCommand.Corner4ULY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Corner4ULY,
				typeof(Int32),
				"Up-Left Y",
				-500,
				500,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same corner range.
			table[ProjectorCommand.Corner4URX] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Corner4URX,
				typeof(Int32),
				"Up-Right X",
				-500,
				500,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same corner range; last of the eight.
			table[ProjectorCommand.Corner4URY] = new ParameterInfo(
				CommandCategory.Warp,
				ProjectorCommand.Corner4URY,
				typeof(Int32),
				"Up-Right Y",
				-500,
				500,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// WarpSlot
			table[ProjectorCommand.WarpOverlay] = new ParameterInfo(
				CommandCategory.WarpSlot,
				ProjectorCommand.WarpOverlay,
				typeof(Boolean),
				"Warp-Map Overlay",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 1 with default 0 matches the two strings "main" and "sub" returned
			// for WarpInput.
			table[ProjectorCommand.WarpInput] = new ParameterInfo(
				CommandCategory.WarpSlot,
				ProjectorCommand.WarpInput,
				typeof(Warp.WarpInput),
				"Warp-Map Input",
				0,
				1,
				0,	// default
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// A Boolean with no range, like WarpOverlay.
			table[ProjectorCommand.WarpFreeze] = new ParameterInfo(
				CommandCategory.WarpSlot,
				ProjectorCommand.WarpFreeze,
				typeof(Boolean),
				"Warp-Map Freeze",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// EdgeBlend
			table[ProjectorCommand.EdgeBlendBlending] = new ParameterInfo(
				CommandCategory.EdgeBlend,
				ProjectorCommand.EdgeBlendBlending,
				typeof(EdgeBlendBlending),
				"EdgeBlendBlending",
				0,
				2,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Flagged only Write. A query whose flags include Read never returns it, and
			// IsReadOnlyParameter returns false for it. The range is 1 to 7, not starting at 0.
			table[ProjectorCommand.EdgeBlendReset] = new ParameterInfo(
				CommandCategory.EdgeBlend,
				ProjectorCommand.EdgeBlendReset,
				typeof(Int32),
				"Resets Edge Blend parameters",
				1,
				7,
				ParameterFlags.Write);

			// EdgeBlendBLU
			table[ProjectorCommand.EdgeBlendBLUTop] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUTop,
				typeof(Int32),
				"BLU Top",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// All nine BLU entries take 0 to 63, 64 levels each.
			table[ProjectorCommand.EdgeBlendBLUTopLeft] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUTopLeft,
				typeof(Int32),
				"BLU Top-Left",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 63 range.
			table[ProjectorCommand.EdgeBlendBLUTopRight] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUTopRight,
				typeof(Int32),
				"BLU Top-Right",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 63 range.
			table[ProjectorCommand.EdgeBlendBLUBottom] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUBottom,
				typeof(Int32),
				"BLU Bottom",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 63 range.
			table[ProjectorCommand.EdgeBlendBLUBottomLeft] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUBottomLeft,
				typeof(Int32),
				"BLU Bottom-Left",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 63 range.
			table[ProjectorCommand.EdgeBlendBLUBottomRight] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUBottomRight,
				typeof(Int32),
				"BLU Bottom-Right",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Keyed as EdgeBlendBLUUnBlended but labelled "BLU Middle"; same 0 to 63 range.
			table[ProjectorCommand.EdgeBlendBLUUnBlended] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUUnBlended,
				typeof(Int32),
				"BLU Middle",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 63 range.
			table[ProjectorCommand.EdgeBlendBLUMiddleLeft] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUMiddleLeft,
				typeof(Int32),
				"BLU Middle-Left",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 63 range; last of the BLU group.
			table[ProjectorCommand.EdgeBlendBLUMiddleRight] = new ParameterInfo(
				CommandCategory.EdgeBlendBLU,
				ProjectorCommand.EdgeBlendBLUMiddleRight,
				typeof(Int32),
				"BLU Middle-Right",
				0,
				63,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// EdgeBlendBLUR
			table[ProjectorCommand.EdgeBlendBLUX1] = new ParameterInfo(
				CommandCategory.EdgeBlendBLUR,
				ProjectorCommand.EdgeBlendBLUX1,
				typeof(Int32),
				"BLUR TopLeft-X",
				0,
				100,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The right-hand corners take -100 up to 0, mirroring the 0 to 100 of the left-hand
			// corners. The same split holds for the Y entries.
			table[ProjectorCommand.EdgeBlendBLUX2] = new ParameterInfo(
				CommandCategory.EdgeBlendBLUR,
				ProjectorCommand.EdgeBlendBLUX2,
				typeof(Int32),
				"BLUR TopRight-X",
				-100,
				0,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Left-hand corner, so 0 to 100.
			table[ProjectorCommand.EdgeBlendBLUX3] = new ParameterInfo(
				CommandCategory.EdgeBlendBLUR,
				ProjectorCommand.EdgeBlendBLUX3,
				typeof(Int32),
				"BLUR BottomLeft-X",
				0,
				100,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Right-hand corner, so -100 to 0.
			table[ProjectorCommand.EdgeBlendBLUX4] = new ParameterInfo(
				CommandCategory.EdgeBlendBLUR,
				ProjectorCommand.EdgeBlendBLUX4,
				typeof(Int32),
				"BLUR BottomRight-X",
				-100,
				0,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Left-hand Y, so 0 to 100.
			table[ProjectorCommand.EdgeBlendBLUY1] = new ParameterInfo(
				CommandCategory.EdgeBlendBLUR,
				ProjectorCommand.EdgeBlendBLUY1,
				typeof(Int32),
				"BLUR TopLeft-Y",
				0,
				100,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Right-hand Y, so -100 to 0.
			table[ProjectorCommand.EdgeBlendBLUY2] = new ParameterInfo(
				CommandCategory.EdgeBlendBLUR,
				ProjectorCommand.EdgeBlendBLUY2,
				typeof(Int32),
				"BLUR TopRight-Y",
				-100,
				0,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Left-hand Y, so 0 to 100.
			table[ProjectorCommand.EdgeBlendBLUY3] = new ParameterInfo(
				CommandCategory.EdgeBlendBLUR,
				ProjectorCommand.EdgeBlendBLUY3,
				typeof(Int32),
				"BLUR BottomLeft-Y",
				0,
				100,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Right-hand Y, so -100 to 0.
			table[ProjectorCommand.EdgeBlendBLUY4] = new ParameterInfo(
				CommandCategory.EdgeBlendBLUR,
				ProjectorCommand.EdgeBlendBLUY4,
				typeof(Int32),
				"BLUR BottomRight-Y",
				-100,
				0,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// EdgeBlendWidth
			table[ProjectorCommand.EdgeBlendTop] = new ParameterInfo(
				CommandCategory.EdgeBlendWidth,
				ProjectorCommand.EdgeBlendTop,
				typeof(Int32),
				"Top blanking",
				0,
				720,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Top and bottom run to 720, while left and right run to 1280.
			table[ProjectorCommand.EdgeBlendBottom] = new ParameterInfo(
				CommandCategory.EdgeBlendWidth,
				ProjectorCommand.EdgeBlendBottom,
				typeof(Int32),
				"Bottom blanking",
				0,
				720,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Left and right share the 0 to 1280 range.
			table[ProjectorCommand.EdgeBlendLeft] = new ParameterInfo(
				CommandCategory.EdgeBlendWidth,
				ProjectorCommand.EdgeBlendLeft,
				typeof(Int32),
				"Left blanking",
				0,
				1280,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 1280 range as left.
			table[ProjectorCommand.EdgeBlendRight] = new ParameterInfo(
				CommandCategory.EdgeBlendWidth,
				ProjectorCommand.EdgeBlendRight,
				typeof(Int32),
				"Right blanking",
				0,
				1280,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Status
			table[ProjectorCommand.Power] = new ParameterInfo(
				CommandCategory.Status,
				ProjectorCommand.Power,
				typeof(Boolean),
				"Power status",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// A Boolean with no range and global flags, like Power and Freeze.
			table[ProjectorCommand.Shutter] = new ParameterInfo(
				CommandCategory.Status,
				ProjectorCommand.Shutter,
				typeof(Boolean),
				"Shutter state",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same Boolean form as Power and Shutter.
			table[ProjectorCommand.Freeze] = new ParameterInfo(
				CommandCategory.Status,
				ProjectorCommand.Freeze,
				typeof(Boolean),
				"Freeze state",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// EdgeBlend Settings
			table[ProjectorCommand.SCurvePower] = new ParameterInfo(
				CommandCategory.EdgeBlend,
				ProjectorCommand.SCurvePower,
				typeof(Int32),
				"S-Curve Power",
				10,
				25,
				10,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// A Boolean with no range, in the same EdgeBlend group as SCurvePower above, which
			// takes 10 to 25 with its default at the minimum, 10.
			table[ProjectorCommand.Segmentation] = new ParameterInfo(
				CommandCategory.EdgeBlend,
				ProjectorCommand.Segmentation,
				typeof(Boolean),
				"Segmentation",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 1 to 4 with default 1 means a single row unless set otherwise.
			table[ProjectorCommand.ArrayHeight] = new ParameterInfo(
				CommandCategory.EdgeBlend,
				ProjectorCommand.ArrayHeight,
				typeof(Int32),
				"Array height",
				1,
				4,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 1 to 4 range and default 1 as the height.
			table[ProjectorCommand.ArrayWidth] = new ParameterInfo(
				CommandCategory.EdgeBlend,
				ProjectorCommand.ArrayWidth,
				typeof(Int32),
				"Array width",
				1,
				4,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 3 gives four positions, as many as the largest width or height of 4.
			table[ProjectorCommand.ArrayHSet] = new ParameterInfo(
				CommandCategory.EdgeBlend,
				ProjectorCommand.ArrayHSet,
				typeof(Int32),
				"Array H-Position",
				0,
				3,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 3 range as the H position.
			table[ProjectorCommand.ArrayVSet] = new ParameterInfo(
				CommandCategory.EdgeBlend,
				ProjectorCommand.ArrayVSet,
				typeof(Int32),
				"Array V-Position",
				0,
				3,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// SizePosition Settings
			table[ProjectorCommand.SizePosEnable] = new ParameterInfo(
				CommandCategory.SizePosition,
				ProjectorCommand.SizePosEnable,
				typeof(Boolean),
				"Enable",
				ParameterFlags.ReadWrite);
			// The range 0 to 1 matches "global" and "modal". The entry itself carries
			// GlobalSetting.
			table[ProjectorCommand.SizePosScope] = new ParameterInfo(
				CommandCategory.SizePosition,
				ProjectorCommand.SizePosScope,
				typeof(SizePosScope),
				"Settings",
				0,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// A Boolean with an explicit 0 to 1 range and default 1, flagged ModalSetting like
			// HSize and VSize.
			table[ProjectorCommand.SizePosAspectLock] = new ParameterInfo(
				CommandCategory.SizePosition,
				ProjectorCommand.SizePosAspectLock,
				typeof(Boolean),
				"Aspect Lock",
				0,
				1,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			// The range 50 to 5000 with default 1000. The same shape is used for VSize.
			table[ProjectorCommand.HSize] = new ParameterInfo(
				CommandCategory.SizePosition,
				ProjectorCommand.HSize,
				typeof(Int32),
				"H Size",
				50,
				5000,
				1000,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);
			// Same 50 to 5000 range and 1000 default as HSize.
			table[ProjectorCommand.VSize] = new ParameterInfo(
				CommandCategory.SizePosition,
				ProjectorCommand.VSize,
				typeof(Int32),
				"V Size",
				50,
				5000,
				1000,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting);

			// Blanking
			table[ProjectorCommand.BlankingEnable] = new ParameterInfo(
				CommandCategory.Blanking,
				ProjectorCommand.BlankingEnable,
				typeof(Boolean),
				"Enable Blanking",
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Top and bottom take 0 to 100, while left and right take 0 to 255. These are separate
			// entries from the EdgeBlendWidth blanking ones, whose labels differ only in letter
			// case.
			table[ProjectorCommand.BlankingTop] = new ParameterInfo(
				CommandCategory.Blanking,
				ProjectorCommand.BlankingTop,
				typeof(Int32),
				"Top Blanking",
				0,
				100,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 100 range as top.
			table[ProjectorCommand.BlankingBottom] = new ParameterInfo(
				CommandCategory.Blanking,
				ProjectorCommand.BlankingBottom,
				typeof(Int32),
				"Bottom Blanking",
				0,
				100,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Left and right share 0 to 255, 256 values.
			table[ProjectorCommand.BlankingLeft] = new ParameterInfo(
				CommandCategory.Blanking,
				ProjectorCommand.BlankingLeft,
				typeof(Int32),
				"Left Blanking",
				0,
				255,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// Same 0 to 255 range as left.
			table[ProjectorCommand.BlankingRight] = new ParameterInfo(
				CommandCategory.Blanking,
				ProjectorCommand.BlankingRight,
				typeof(Int32),
				"Right Blanking",
				0,
				255,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Network
			table[ProjectorCommand.ControlIP] = new ParameterInfo(
				CommandCategory.Network,
				ProjectorCommand.ControlIP,
				typeof(String),
				"Control IP",
				ParameterFlags.ReadWrite);
			// Address and subnet entries are plain strings with no range, so this table holds no
			// format rule for them.
			table[ProjectorCommand.ControlSubnet] = new ParameterInfo(
				CommandCategory.Network,
				ProjectorCommand.ControlSubnet,
				typeof(String),
				"Control Subnet",
				ParameterFlags.ReadWrite);
			// Both DHCP entries are Booleans with no range and the ReadWrite flag.
			table[ProjectorCommand.ControlDHCP] = new ParameterInfo(
				CommandCategory.Network,
				ProjectorCommand.ControlDHCP,
				typeof(Boolean),
				"Control DHCP",
				ParameterFlags.ReadWrite);
			// Same String form as ControlIP.
			table[ProjectorCommand.LanIP] = new ParameterInfo(
				CommandCategory.Network,
				ProjectorCommand.LanIP,
				typeof(String),
				"Lan IP",
				ParameterFlags.ReadWrite);
			// Same String form as ControlSubnet.
			table[ProjectorCommand.LanSubnet] = new ParameterInfo(
				CommandCategory.Network,
				ProjectorCommand.LanSubnet,
				typeof(String),
				"Lan Subnet",
				ParameterFlags.ReadWrite);
			// Same Boolean form as ControlDHCP.
			table[ProjectorCommand.LanDHCP] = new ParameterInfo(
				CommandCategory.Network,
				ProjectorCommand.LanDHCP,
				typeof(Boolean),
				"Lan DHCP",
				ParameterFlags.ReadWrite);

			// Diagnostics
			table[ProjectorCommand.DMDTemp] = new ParameterInfo(
				CommandCategory.Diagnostics,
				ProjectorCommand.DMDTemp,
				typeof(Int32),
				"DMD temperature",
				ParameterFlags.Read);
			// Both temperature entries are read-only Int32 with no range, and IsReadOnlyParameter
			// lists both.
			table[ProjectorCommand.InLetTemp] = new ParameterInfo(
				CommandCategory.Diagnostics,
				ProjectorCommand.InLetTemp,
				typeof(Int32),
				"Inlet temperature",
				ParameterFlags.Read);

			// Setup
			table[ProjectorCommand.SystemConfig] = new ParameterInfo(
				CommandCategory.Setup,
				ProjectorCommand.SystemConfig,
				typeof(SystemConfig),
				"Configuration",
				0,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 1 allows two values.
			table[ProjectorCommand.Latency] = new ParameterInfo(
				CommandCategory.Setup,
				ProjectorCommand.Latency,
				typeof(Latency),
				"Display processing",
				0,
				1,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 3 allows four orientations.
			table[ProjectorCommand.Orientation] = new ParameterInfo(
				CommandCategory.Setup,
				ProjectorCommand.Orientation,
				typeof(Orientation),
				"Orientation",
				0,
				3,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 255 allows 256 addresses.
			table[ProjectorCommand.IRAddress] = new ParameterInfo(
				CommandCategory.Setup,
				ProjectorCommand.IRAddress,
				typeof(Int32),
				"IR Address",
				0,
				255,
				ParameterFlags.ReadWrite);
			// The range 0 to 1 with default 0 matches the two strings "vertical" and "normal".
			table[ProjectorCommand.VerticalMode] = new ParameterInfo(
				CommandCategory.Setup,
				ProjectorCommand.VerticalMode,
				typeof(VerticalMode),
				"Vertical Mode",
				0,
				1,
				0,	// default
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
			// The range 0 to 21 allows 22 values, the same count as the strings returned for
			// FormatterPattern.
			table[ProjectorCommand.FormatterPattern] = new ParameterInfo(
				CommandCategory.Setup,
				ProjectorCommand.FormatterPattern,
				typeof(FormatterPattern),
				"Formatter pattern",
				0,
				21,
				ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);

			// Information	
			table[ProjectorCommand.ModelName] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.ModelName,
				typeof(String),
				"Model name",
				ParameterFlags.Read);
			// All Information entries are read-only strings or integers with no range.
			table[ProjectorCommand.LensVersion] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.LensVersion,
				typeof(String),
				"Lens version",
				ParameterFlags.Read);
			// The lamp serials are in category Information, not Lamps, so the lamp-count test in
			// the projector-aware queries never applies to them. Every unit gets all four serial
			// entries, whatever its lamp count.
			table[ProjectorCommand.Lamp4Serial] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.Lamp4Serial,
				typeof(String),
				"Lamp4 serial no",
				ParameterFlags.Read);
			// Information category, so lamp count does not filter it.
			table[ProjectorCommand.Lamp3Serial] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.Lamp3Serial,
				typeof(String),
				"Lamp3 serial no",
				ParameterFlags.Read);
			// Information category, so lamp count does not filter it.
			table[ProjectorCommand.Lamp2Serial] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.Lamp2Serial,
				typeof(String),
				"Lamp2 serial no",
				ParameterFlags.Read);
			// Read-only Int32 with no range.
			table[ProjectorCommand.BoardID] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.BoardID,
				typeof(Int32),
				"Board ID",
				ParameterFlags.Read);
			// Is3DParameter lists it, so units without 3D do not get it from the projector-aware
			// queries.
			table[ProjectorCommand.BoardID3D] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.BoardID3D,
				typeof(Int32),
				"3D board ID",
				ParameterFlags.Read);
			// Read-only string, listed by IsReadOnlyParameter.
			table[ProjectorCommand.SequenceVersion] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.SequenceVersion,
				typeof(String),
				"Formatter seq version",
				ParameterFlags.Read);
			// Read-only string, listed by IsReadOnlyParameter.
			table[ProjectorCommand.Serial] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.Serial,
				typeof(String),
				"Serial number",
				ParameterFlags.Read);
			// Read-only string, listed by IsReadOnlyParameter.
			table[ProjectorCommand.SoftwareVersion] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.SoftwareVersion,
				typeof(String),
				"Software version",
				ParameterFlags.Read);
			// Read-only string, listed by IsReadOnlyParameter.
			table[ProjectorCommand.FactoryROMVersion] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.FactoryROMVersion,
				typeof(String),
				"Factory ROM version",
				ParameterFlags.Read);
			// Read-only string, listed by IsReadOnlyParameter.
			table[ProjectorCommand.FirmwareVersion] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.FirmwareVersion,
				typeof(String),
				"Firmware version",
				ParameterFlags.Read);
			// Is3DParameter lists it, like BoardID3D.
			table[ProjectorCommand.FirmwareVersion3D] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.FirmwareVersion3D,
				typeof(String),
				"3D firmware version",
				ParameterFlags.Read);
			// Information category like the other serials, so every unit gets it.
			table[ProjectorCommand.Lamp1Serial] = new ParameterInfo(
				CommandCategory.Information,
				ProjectorCommand.Lamp1Serial,
				typeof(String),
				"Lamp1 serial no",
				ParameterFlags.Read);

			// The table is returned whole and Parameters caches it; nothing here adds to it later.
			return table;
		}

		#endregion // Private Methods

		#region Public Methods

		/// <summary>
		/// Gets the string values for enumeration parameter values.
		/// </summary>
		public static String[] GetParameterValues(ProjectorCommand parameter)
		{
			// Each case builds a new array on every call, so a caller may change the array it gets
			// without affecting later calls. The string counts match the table ranges: 14 for
			// TestPattern (0 to 13), 5 for Format3D, 22 for FormatterPattern, and 2 for each
			// two-valued command.
			switch (parameter)
			{
				// Fourteen strings for the range 0 to 13.
				case ProjectorCommand.TestPattern:
					return new String[]
					{
						"greyvbars",
						"greyhbars",
						"aspecttest",
						"alignmentgrid",
						"warpadjust",
						"smpte",
						"checker",
						"whitefield",
						"blackfield",
						"custom1",
						"custom2",
						"custom3",
						"custom4",
						"convergence"
					};

				// Five strings for the range 0 to 4.
				case ProjectorCommand.Format3D:
					return new String[]
					{
						"auto",
						"seq",
						"fpack",
						"tab",
						"sbs"
					};
				// Twenty-two strings for the range 0 to 21.
				case ProjectorCommand.FormatterPattern:
					return new String[]
					{
						"white",
						"black",
						"green",
						"red",
						"blue",
						"magenta",
						"cyan",
						"yellow",
						"checker",
						"align",
						"h-ramp",
						"v-ramp",
						"max_lumens",
						"native_white",
						"native_black",
						"native_green",
						"native_red",
						"native_blue",
						"native_magenta",
						"native_cyan",
						"native_yellow",
						"off"
					};
				// Two strings for the range 0 to 1.
				case ProjectorCommand.Dominance3D:
					return new String[]
					{
						"left",
						"right"
					};
				// Two strings for the range 0 to 1.
				case ProjectorCommand.SynchPolarity3D:
					return new String[]
					{
						"pos",
						"neg"
					};
				// Two strings for the range 0 to 1.
				case ProjectorCommand.SizePosScope:
					return new String[]
					{
						"global",
						"modal"
					};
				// Two strings for the range 0 to 1.
				case ProjectorCommand.CompensationMode:
					return new String[]
					{
						"auto",
						"manual"
					};
				// Two strings for the range 0 to 1.
				case ProjectorCommand.VerticalMode:
					return new String[]
					{
						"vertical",
						"normal"
					};
				// Two strings for the range 0 to 1; WarpInput's default 0 is the first.
				case ProjectorCommand.WarpInput:
					return new String[]
					{
						"main",
						"sub"
					};
			}
			// Every command without a case gets null, including list-type commands such as Gamma
			// or Input, so callers must test for null before using the result.
			return null;
		}

		/// <summary>
		/// Scans every entry and collects the keys whose category matches, so the cost grows with
		/// the table size. Order follows the dictionary's enumeration, which Dictionary does not
		/// promise. When nothing matches, the result is an empty list, not null.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(CommandCategory category)
		{
			var parameters = new List<ProjectorCommand>();
			foreach (var info in Parameters)
			{
				if (info.Value.Category == category)
					parameters.Add(info.Key);
			}
			return parameters;
		}

		/// <summary>
		/// An entry matches only if every bit set in flags is also set in its own flags. For
		/// example, asking for Read | GlobalSetting matches an entry with Read, Write and
		/// GlobalSetting, but not one flagged only Read. Passing no bits matches every entry, since
		/// any value ANDed with zero equals zero.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			var parameters = new List<ProjectorCommand>();
			foreach (var info in Parameters)
			{
				if ((info.Value.Flags & flags) == flags)
					parameters.Add(info.Key);
			}
			return parameters;
		}

		/// <summary>
		/// Same flag test, then the 3D and lamp-count filters, returning keys. The projector is
		/// read only after an entry passes the flag test, so a null projector throws as soon as one
		/// entry passes. For a two-lamp unit without 3D asked for Read, the result keeps Lamp2Mode
		/// but drops Lamp4Mode, Lamp3Hours and Format3D.
		/// </summary>
		public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
		{
			var parameters = new List<ProjectorCommand>();
			foreach (var info in Parameters)
			{
				ProjectorCommand parameter = info.Key;
				if ((info.Value.Flags & flags) == flags)
				{
					// Short-circuit: Is3DParameter is only evaluated for units without 3D, which
					// keep an entry only if it is not a 3D command.
					if (projector.Is3DProjector || !Is3DParameter(parameter))
					{
						// Only Lamps-category entries face the lamp-count test; every other
						// category passes straight through.
						if (info.Value.Category == CommandCategory.Lamps)
						{
							// A LampCount other than 1, 2 or 4, such as 0 or 3, matches no branch,
							// so no Lamps entry is returned for that unit.
							if (projector.LampCount == 1 &&
								IsSingleLampParameter(parameter))
							{
								// Single-lamp units keep only the Lamps entries that
								// IsSingleLampParameter names: LampPower, Lamp1Hours and
								// Lamp1Starts.
								parameters.Add(info.Key);
							}
							else if (projector.LampCount == 2 &&
								IsDualLampParameter(parameter))
							{
								// Two-lamp units also get Lamp2Mode and the lamp 2 counters.
								parameters.Add(info.Key);
							}
							else if (projector.LampCount == 4 &&
								IsQuadLampParameter(parameter))
							{
								// Four-lamp units get Lamp4Mode and all four lamps' counters.
								parameters.Add(info.Key);
							}
						}
						else
						{
							// Entries outside the Lamps group are kept once they pass the flag and
							// 3D tests.
							parameters.Add(info.Key);
						}
					}
				}
			}
			// The order matches the dictionary's enumeration.
			return parameters;
		}

		/// <summary>
		/// Applies exactly the same three tests as GetParameters(projector, flags) but collects the
		/// ParameterInfo records instead of the keys. A change to the filtering in one needs the
		/// same change in the other, or the two will disagree on which entries a unit has.
		/// </summary>
		public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
		{
			var parameters = new List<ParameterInfo>();
			foreach (var info in Parameters)
			{
				ProjectorCommand parameter = info.Key;
				if ((info.Value.Flags & flags) == flags)
				{
					if (projector.Is3DProjector || !Is3DParameter(parameter))
					{
						if (info.Value.Category == CommandCategory.Lamps)
						{
							if (projector.LampCount == 1 &&
								IsSingleLampParameter(parameter))
							{
								parameters.Add(info.Value);
							}
							else if (projector.LampCount == 2 &&
								IsDualLampParameter(parameter))
							{
								parameters.Add(info.Value);
							}
							else if (projector.LampCount == 4 &&
								IsQuadLampParameter(parameter))
							{
								parameters.Add(info.Value);
							}
						}
						else
						{
							parameters.Add(info.Value);
						}
					}
				}

			}
			return parameters;
		}

		/// <summary>
		/// The same category scan as GetParameters(category), but it collects the records and
		/// returns them as an array. The array is empty when no entry has that category.
		/// </summary>
		public static ParameterInfo[] GetParameterInfo(CommandCategory category)
		{
			var parameters = new List<ParameterInfo>();
			foreach (var info in Parameters)
			{
				if (info.Value.Category == category)
					parameters.Add(info.Value);
			}
			return parameters.ToArray();
		}

		#endregion // Public Methods

		#region Public Properties

		/// <summary>
		/// Returns the live cached dictionary, not a copy, so an entry a caller adds or replaces is
		/// seen by every later query.
		/// </summary>
		public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
		{
			get
			{
				// Builds the table on the first read; every later read returns the same instance.
				if (_parameters == null)
					_parameters = CreateParameterTable();

				return _parameters;
			}
		}

		#endregion // Public Properties

		#region Public Static Methods

		/// <summary>
		/// Returns the same lists, for the same commands, as GetParameterValues, as a new array
		/// each call and null for any other command. A change to one of these lists, or to the
		/// matching range in the table, needs the same change in the other method.
		/// </summary>
		public static String[] GetCommandValues(ProjectorCommand command)
		{
			switch (command)
			{
				case ProjectorCommand.TestPattern:
					return new String[]
					{
						"greyvbars",
						"greyhbars",
						"aspecttest",
						"alignmentgrid",
						"warpadjust",
						"smpte",
						"checker",
						"whitefield",
						"blackfield",
						"custom1",
						"custom2",
						"custom3",
						"custom4",
						"convergence"
					};

				case ProjectorCommand.Format3D:
					return new String[]
					{
						"auto",
						"seq",
						"fpack",
						"tab",
						"sbs"
					};
				case ProjectorCommand.FormatterPattern:
					return new String[]
					{
						"white",
						"black",
						"green",
						"red",
						"blue",
						"magenta",
						"cyan",
						"yellow",
						"checker",
						"align",
						"h-ramp",
						"v-ramp",
						"max_lumens",
						"native_white",
						"native_black",
						"native_green",
						"native_red",
						"native_blue",
						"native_magenta",
						"native_cyan",
						"native_yellow",
						"off"
					};
				case ProjectorCommand.Dominance3D:
					return new String[]
					{
						"left",
						"right"
					};
				case ProjectorCommand.SynchPolarity3D:
					return new String[]
					{
						"pos",
						"neg"
					};
				case ProjectorCommand.SizePosScope:
					return new String[]
					{
						"global",
						"modal"
					};
				case ProjectorCommand.CompensationMode:
					return new String[]
					{
						"auto",
						"manual"
					};
				case ProjectorCommand.VerticalMode:
					return new String[]
					{
						"vertical",
						"normal"
					};
				case ProjectorCommand.WarpInput:
					return new String[]
					{
						"main",
						"sub"
					};
			}
			return null;
		}

		/// <summary>
		/// The projector-aware queries drop the commands listed here for units without 3D. Input
		/// and Input2D are not listed, so those units still get an input-source entry.
		/// </summary>
		public static bool Is3DParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Input3D:
				case ProjectorCommand.Enable3D:
				case ProjectorCommand.FrameMultiplier3D:
				case ProjectorCommand.Format3D:
				case ProjectorCommand.DarkTime3D:
				case ProjectorCommand.SynchOffset3D:
				case ProjectorCommand.SynchPolarity3D:
				case ProjectorCommand.Dominance3D:
				case ProjectorCommand.BoardID3D:
				case ProjectorCommand.FirmwareVersion3D:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Names five commands. Lamp1Serial is in the Information group, so in practice only
		/// LampPower, Lamp1Hours, Lamp1Starts and Lamp1Status are affected by this test, and single-lamp units
		/// get no lamp-mode entry.
		/// </summary>
		public static bool IsSingleLampParameter(ProjectorCommand parameter)
		{
			if (ProjectorCommand.LampPower == parameter ||
				ProjectorCommand.Lamp1Hours == parameter ||
				ProjectorCommand.Lamp1Starts == parameter ||
				ProjectorCommand.Lamp1Serial == parameter ||
				ProjectorCommand.Lamp1Status == parameter)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Names Lamp2Mode, LampPower and the lamp 1 and 2 counters and serials, but not Lamp4Mode.
		/// A Lamps entry missing here stays hidden from two-lamp units.
		/// </summary>
		public static bool IsDualLampParameter(ProjectorCommand parameter)
		{
			switch (parameter)
			{
				case ProjectorCommand.Lamp2Mode:
				case ProjectorCommand.LampPower:
				case ProjectorCommand.Lamp1Hours:
				case ProjectorCommand.Lamp2Hours:
				case ProjectorCommand.Lamp1Starts:
				case ProjectorCommand.Lamp2Starts:
				case ProjectorCommand.Lamp2Serial:
				case ProjectorCommand.Lamp1Serial:
				case ProjectorCommand.Lamp1Status:
				case ProjectorCommand.Lamp2Status:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Names fourteen commands: all four serials, hours and starts, plus LampPower and
		/// Lamp4Mode. Lamp2Mode is absent, so four-lamp units see only the eighteen-value lamp
		/// mode.
		/// </summary>
		public static bool IsQuadLampParameter(ProjectorCommand parameter)
		{
			if (ProjectorCommand.Lamp4Serial == parameter ||
				ProjectorCommand.Lamp3Serial == parameter ||
				ProjectorCommand.Lamp2Serial == parameter ||
				ProjectorCommand.Lamp1Serial == parameter ||
				ProjectorCommand.LampPower == parameter ||
				ProjectorCommand.Lamp4Mode == parameter ||
				ProjectorCommand.Lamp1Hours == parameter ||
				ProjectorCommand.Lamp2Hours == parameter ||
				ProjectorCommand.Lamp3Hours == parameter ||
				ProjectorCommand.Lamp4Hours == parameter ||
				ProjectorCommand.Lamp1Starts == parameter ||
				ProjectorCommand.Lamp2Starts == parameter ||
				ProjectorCommand.Lamp3Starts == parameter ||
				ProjectorCommand.Lamp4Starts == parameter ||
				ProjectorCommand.Lamp1Status == parameter ||
				ProjectorCommand.Lamp2Status == parameter ||
				ProjectorCommand.Lamp3Status == parameter ||
				ProjectorCommand.Lamp4Status == parameter)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A fixed list, separate from the table's flags. Every command in it is flagged only Read
		/// in the table, so a new read-only entry needs both its Read flag and a case here.
		/// Commands not listed, including Invalid and the write-only EdgeBlendReset, return false.
		/// </summary>
		public static bool IsReadOnlyParameter(ProjectorCommand parameter)
		{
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
					return true;
			}
			return false;
		}

		#endregion // Public Static Methods
	}
}
