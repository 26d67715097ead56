/*
 * Holds one table, built on first use, that maps each ProjectorCommand to a ParameterInfo
 * describing its category, value type, label, numeric range and access flags, and answers every
 * lookup by walking that table. The Parameters property builds the table through
 * CreateParameterTable on first read and returns the same dictionary afterwards, so all query
 * methods share one instance. The GetParameters and GetParameterInfo overloads filter the table by
 * category, by required flag bits, or by flags plus what a given Projector supports, using
 * Is3DParameter and the three lamp-count predicates. Separate hand-written switches give the text
 * values of selection settings and the read-only set, and those switches never read the table.
 */
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Lightning2D
{
    using System;
    using System.Collections.Generic;
    using DRATEREX.Projector.Warp;

    /// <summary>
    /// Provides static methods for retrieving
    /// information about projector commands.
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Starts as null, and the Parameters getter treats null as the table not being built yet.
        /// The getter is the only code in the class that assigns this field, storing the built
        /// dictionary here once.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters = default(Dictionary<ProjectorCommand, ParameterInfo>);


        #region -- Methods (public) --
        /// <summary>
        /// Gets an array of strings which represent
        /// the settable values for the specified 
        /// projector command.
        /// </summary>
        /// <param name="parameter">The projector command.</param>
        /// <returns>An array of strings.</returns>
        public static string[] GetParameterValues(ProjectorCommand parameter)
        {
            // Each list's length matches the range the table gives that command: TestPattern has
            // 14 strings for its 0 to 13 range, FormatterPattern 22 for 0 to 21, Format3D 5 for 0
            // to 4, and each two-value setting 2 for 0 to 1. Keeping the order and count in step
            // with the table keeps every index in a command's range pointing at exactly one
            // string.
            switch (parameter)
            {
                // A new array is made on every call, so a caller may change the array it receives
                // without affecting what later calls return.
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                // Format3D is listed by Is3DParameter, so the projector-based queries hide this
                // setting on projectors whose Is3DProjector is false, even though its values are
                // always returned here.
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                // FormatterPattern's 22 strings cover the 0 to 21 range that its table entry gives
                // under the Setup category; adding a string without widening that range leaves the
                // new string outside the range.
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                // Dominance3D and SynchPolarity3D below are both in the 3D set, with table ranges
                // of 0 to 1 matching their two strings each.
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                // CompensationMode sits in the Lamps category but none of the three lamp
                // predicates names it, so the projector-based queries never return it, although
                // its two values are listed here.
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                // The WarpInput table entry is filed under WarpSlot rather than Warp, with range 0
                // to 1 and a third number of 0 after the range.
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
            }

            // Every other command gives null rather than an empty array, including numeric,
            // boolean and string settings and enum-typed ones such as Gamma or Input, so callers
            // must check for null before reading the length.
            return null;
        }

        /// <summary>
        /// Gets an array of parameters which belong
        /// to the specified category.
        /// </summary>
        /// <param name="category">The parameter category.</param>
        /// <returns>A list of parameters.</returns>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            // Scans every table entry because the dictionary is keyed by command and has no index
            // by category, so the cost of each call grows with the size of the table.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // Reading Parameters here builds the table if no earlier query has done so.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Compares the category stored in the ParameterInfo, so an entry is found under
                // whatever category its constructor received; Lamp1Serial, for example, is found
                // under Information and not under Lamps.
                if (pair.Value.Category == category)
                {
                    // Adds the dictionary key; for the Input2D and Input3D keys this differs from
                    // the command held inside their ParameterInfo, which is Input.
                    parameters.Add(pair.Key);
                }
            }

            // A category with no entries gives an empty list, never null. The order follows the
            // dictionary's enumeration, which Dictionary does not promise to match the order of
            // the initializer.
            return parameters;
        }

        /// <summary>
        /// Gets an array of ProjectorCommands
        /// which have the specified parameter
        /// flags.
        /// </summary>
        /// <param name="flags">The parameter flags.</param>
        /// <returns>A list of ProjectorCommands.</returns>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            // The same full scan as the category overload, with a flag test in place of the
            // category test.
            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Keeps an entry only when it carries every bit asked for, and extra bits on the
                // entry do not matter. Asking for Read | Write keeps Gamma, whose flags are Read |
                // Write | GlobalSetting, but drops Lamp1Hours, which has only Read. A request with
                // no bits set makes the test true for every entry, so the whole table comes back.
                if ((pair.Value.Flags & flags) == flags)
                {
                    parameters.Add(pair.Key);
                }
            }

            // Returns keys only; GetParameterInfo returns the matching descriptions.
            return parameters;
        }

        /// <summary>
        /// Gets an array of ProjectorCommands
        /// which have the specified parameter
        /// flags and apply to the specified projector.
        /// </summary>
        /// <param name="projector">The projector.</param>
        /// <param name="flags">The parameter flags.</param>
        /// <returns>A list of ProjectorCommands.</returns>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            // Applies three filters in this order: the required flag bits, then 3D support, then
            // the lamp count, which is checked only for Lamps entries.
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The predicates below test this dictionary key and never look at the command
                // stored inside the ParameterInfo.
                ProjectorCommand cmd = pair.Key;

                // The flag test runs first, so a null projector is never touched while no entry
                // carries the requested bits. Once an entry passes, a null projector throws
                // NullReferenceException on the next test.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // A 3D projector keeps every entry, and any other projector drops only the
                    // commands Is3DParameter lists. On a projector whose Is3DProjector is false,
                    // Format3D and Input3D are dropped while Input and Input2D stay.
                    if (projector.Is3DProjector || !Is3DParameter(cmd))
                    {
                        // The lamp-count filter applies only to entries whose category is Lamps.
                        // Lamp serial numbers are filed under Information, so they pass for any
                        // lamp count once the flag and 3D tests pass.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // With LampCount 2 and flags Read, Lamp2Hours fails this branch
                            // because IsSingleLampParameter is false, passes the next branch and
                            // is added. Lamp3Hours fails all three branches and is dropped.
                            if ((projector.LampCount == 1) && (IsSingleLampParameter(cmd)))
                            {
                                parameters.Add(pair.Key);
                            }
                            else if ((projector.LampCount == 2) && (IsDualLampParameter(cmd)))
                            {
                                parameters.Add(pair.Key);
                            }
                            else if ((projector.LampCount == 4) && (IsQuadLampParameter(cmd)))
                            {
                                parameters.Add(pair.Key);
                            }
                        }
                        else
                        {
                            // Entries outside Lamps skip the lamp test and are added as soon as
                            // they pass the flag and 3D tests.
                            parameters.Add(pair.Key);
                        }
                    }
                }
            }

            // The list can be empty but is never null.
            return parameters;
        }

        /// <summary>
        /// Gets a list of ParameterInfo objects
        /// which have the specified parameter
        /// flags and apply to the specified projector.
        /// </summary>
        /// <param name="projector">The projector.</param>
        /// <param name="flags">The parameter flags.</param>
        /// <returns>A list of ParameterInfo objects.</returns>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            // Runs the same filter as GetParameters(Projector, ParameterFlags) but collects
            // pair.Value instead of the key. The two bodies are separate copies, so a change to
            // one filter has to be made in the other to keep the command list and the info list
            // matching entry for entry.
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // The predicates test this key, not the command inside the value. That matters for
                // Input2D, Input3D, Lamp2Mode and Lamp4Mode, whose infos carry Input or LampMode
                // as their command.
                ProjectorCommand cmd = pair.Key;

                // Uses the same all-bits-present test as the flag overloads, so asking for Read
                // also returns entries that are Read | Write.
                if ((pair.Value.Flags & flags) == flags)
                {
                    // Uses the same 3D rule as the command overload: a projector without 3D loses
                    // only what Is3DParameter lists, which includes the Input3D info.
                    if (projector.Is3DProjector || !Is3DParameter(cmd))
                    {
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // A two-lamp projector picks up the Lamp2Mode info in the next branch,
                            // and a four-lamp projector picks up the Lamp4Mode info after that.
                            // Both infos hold LampMode as their command, so callers see one
                            // lamp-mode setting whose value type and range (0 to 3 or 0 to 17)
                            // depend on the lamp count.
                            if ((projector.LampCount == 1) && (IsSingleLampParameter(cmd)))
                            {
                                parameters.Add(pair.Value);
                            }
                            else if ((projector.LampCount == 2) && (IsDualLampParameter(cmd)))
                            {
                                parameters.Add(pair.Value);
                            }
                            else if ((projector.LampCount == 4) && (IsQuadLampParameter(cmd)))
                            {
                                parameters.Add(pair.Value);
                            }
                        }
                        else
                        {
                            // Input and Input2D both pass on any projector and both carry
                            // ProjectorCommand.Input, so the result can hold two infos for that
                            // command, and three on a 3D projector once Input3D is added.
                            parameters.Add(pair.Value);
                        }
                    }
                }
            }

            // The result is empty, not null, when nothing passes.
            return parameters;
        }

        /// <summary>
        /// Gets an array of ParameterInfo
        /// objects which belong to the specified
        /// parameter category.  If no parameters
        /// exist in the requested category, an empty
        /// array is returned.
        /// </summary>
        /// <param name="category">The parameter category.</param>
        /// <returns>An array of ParameterInfo objects.</returns>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            // The matches are collected in a list first because their count is unknown until the
            // scan ends, and the list is then copied to an array.
            List<ParameterInfo> info = new List<ParameterInfo>();

            foreach (KeyValuePair<ProjectorCommand, ParameterInfo> pair in Parameters)
            {
                // Category None holds entries such as ColorTemp and DiscoveryStatus. The Invalid
                // entry, built with only a command, has whatever category that constructor gives
                // it.
                if (pair.Value.Category == category)
                {
                    info.Add(pair.Value);
                }
            }
            // ToArray on an empty list gives a zero-length array, which is how the no-match case
            // returns an empty array rather than null.
            return info.ToArray();
        }


        /// <summary>
        /// Gets an array of strings which represent
        /// the settable values for the specified 
        /// projector command.
        /// </summary>
        /// <param name="command">The projector command.</param>
        /// <returns>An array of strings.</returns>
        public static string[] GetCommandValues(ProjectorCommand command)
        {
            // Same lists, same order and same null fallback as GetParameterValues. The two
            // switches are written out separately, so editing one leaves the other as it was.
            switch (command)
            {
                case ProjectorCommand.TestPattern:
                    return new string[] { "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte", "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence" };
                case ProjectorCommand.Format3D:
                    return new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                case ProjectorCommand.FormatterPattern:
                    return new string[] { "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align", "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off" };
                case ProjectorCommand.Dominance3D:
                    return new string[] { "left", "right" };
                case ProjectorCommand.SynchPolarity3D:
                    return new string[] { "pos", "neg" };
                case ProjectorCommand.SizePosScope:
                    return new string[] { "global", "modal" };
                case ProjectorCommand.CompensationMode:
                    return new string[] { "auto", "manual" };
                case ProjectorCommand.VerticalMode:
                    return new string[] { "vertical", "normal" };
                case ProjectorCommand.WarpInput:
                    return new string[] { "main", "sub" };
            }

            // Null for every command without a text value list, just as in GetParameterValues.
            return null;
        }

        /// <summary>
        /// Determines if a specific ProjectorCommand is
        /// part of the 3D set of commands.
        /// </summary>
        /// <param name="parameter">The command in question.</param>
        /// <returns>True if a 3D command, otherwise false.</returns>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            // This set is hand-kept and crosses categories. Besides the Settings3D entries it
            // names Input3D from Input and BoardID3D and FirmwareVersion3D from Information, so
            // all of them are hidden on projectors without 3D.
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

            // Any command not named here, including commands absent from the table, counts as not
            // 3D and passes the 3D filter.
            return false;
        }

        /// <summary>
        /// Determines if a specific ProjectorCommand is
        /// part of the set of commands applicable to
        /// projectors with only one lamp.
        /// </summary>
        /// <param name="parameter">The command in question.</param>
        /// <returns>True if a command of only one lamps, otherwise false.</returns>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            // Names only LampPower and the lamp 1 counters, status and serial. No lamp-mode command is
            // included, so a one-lamp projector gets neither Lamp2Mode nor Lamp4Mode from the
            // projector-based queries.
            switch (parameter)
            {
                case ProjectorCommand.LampPower:
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp1Status:
                    return true;
            }

            // Lamp1Serial is filed under Information, so listing it here has no effect on the
            // projector-based queries, which consult this predicate only for Lamps entries.
            return false;
        }

        /// <summary>
        /// Determines if a specific ProjectorCommand is
        /// part of the set of commands applicable to
        /// projectors with two lamps.
        /// </summary>
        /// <param name="parameter">The command in question.</param>
        /// <returns>True if a two lamps command, otherwise false.</returns>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            // Adds Lamp2Mode and the lamp 2 counters, status and serial to the single-lamp set, and leaves
            // out everything for lamps 3 and 4.
            switch (parameter)
            {
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LampPower:

                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:

                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:

                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Determines if a specific ProjectorCommand is
        /// part of the set of commands applicable to
        /// projectors with four lamps.
        /// </summary>
        /// <param name="parameter">The command in question.</param>
        /// <returns>True if a four lamps command, otherwise false.</returns>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            // Covers lamps 1 to 4 plus Lamp4Mode. Lamp2Mode is not here, so a four-lamp projector
            // sees only the Lamp4Mode info with range 0 to 17 and never the two-lamp one with
            // range 0 to 3.
            switch (parameter)
            {
                case ProjectorCommand.Lamp4Mode:
                case ProjectorCommand.LampPower:

                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:

                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:

                case ProjectorCommand.Lamp1Serial:
                case ProjectorCommand.Lamp2Serial:
                case ProjectorCommand.Lamp3Serial:
                case ProjectorCommand.Lamp4Serial:
                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Determines if a specific ProjectorCommand is
        /// read-only.
        /// </summary>
        /// <param name="parameter">The ProjectorCommand.</param>
        /// <returns>True if read-only, otherwise false.</returns>
        public static bool IsReadOnlyParameter(ProjectorCommand parameter)
        {
            // The answer comes from this list alone, not from the table's flags, so a new
            // read-only entry has to be added both to the table and here before this method
            // reports it.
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

                // The version, board, model and serial entries listed here all have only the Read
                // flag in the table.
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
                // The temperatures and lamp statuses are also entries that have only the Read flag
                // in the table.
                case ProjectorCommand.InLetTemp:
                case ProjectorCommand.DMDTemp:

                case ProjectorCommand.Lamp1Status:
                case ProjectorCommand.Lamp2Status:
                case ProjectorCommand.Lamp3Status:
                case ProjectorCommand.Lamp4Status:

                // DiscoveryStatus, which sits in category None with only the Read flag, is also
                // counted as read-only.
                case ProjectorCommand.DiscoveryStatus:
                    return true;
            }

            // Writable settings and commands absent from the table give false. EdgeBlendReset,
            // whose only flag is Write, also gives false, so read-only here does not mean the same
            // as lacking Write.
            return false;
        }
        #endregion -- Methods (public) --


        #region -- Properties (public) --

        /// <summary>
        /// Gets a Dictionary containing ProjectorCommands 
        /// and respective ParameterInfo objects.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The table is built only on the first read, and later reads return the stored
                // instance. Every caller therefore shares one dictionary and sees any change made
                // to it.
                if (_parameters == null)
                {
                    // If building throws, for example on a duplicate key, the field stays null and
                    // the next read tries again and throws again.
                    _parameters = CreateParameterTable();
                }

                return _parameters;
            }
        }
        #endregion -- Properties (public) --


        #region -- Methods (private) --

        /// <summary>
        /// Builds a fresh dictionary on every call; the Parameters getter calls it once and keeps
        /// the result.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            // The collection initializer calls Add for each pair, so a key listed twice throws
            // ArgumentException instead of replacing the earlier entry. Three constructor forms
            // are used: category, command, type, label and flags; the same plus a minimum and
            // maximum; and the same plus a third number after the range, such as 100 for LampPower
            // over 60 to 100 or 50 for the PIP positions over 0 to 100. The key and the command
            // argument differ for Input2D, Input3D, Lamp2Mode and Lamp4Mode.
            return new Dictionary<ProjectorCommand, ParameterInfo> 
            {
                // SPECIAL
                {ProjectorCommand.Invalid, new ParameterInfo(ProjectorCommand.Invalid)},
                {ProjectorCommand.DiscoveryStatus, new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery", ParameterFlags.Read)},
                
                // MISC
                {ProjectorCommand.ColorTemp, new ParameterInfo(CommandCategory.None, ProjectorCommand.ColorTemp, typeof(ColorTemp), "Colour temperature", 0, 3, ParameterFlags.ReadWrite)},

                // INPUTS
                {ProjectorCommand.Input, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Input2D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input2D), "Input source", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Input3D, new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input3D), "Input source", 0, 11, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.TestPattern, new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern), "Test pattern", 0, 13, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // INPUT CONFIG
                {ProjectorCommand.ComponentColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentColorSpace, typeof(ComponentColorSpace), "Comp Colour Space", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ComponentSyncType, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.ComponentSyncType, typeof(ComponentSyncType), "Component Mode", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DviBoostEq, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviBoostEq, typeof(bool), "DVI Boost EQ", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DviPort, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DviPort, typeof(DviPort), "DVI port", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DigitalColorSpace, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalColorSpace, typeof(DigitalColorSpace), "HDMI/DVI Colour space", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.DigitalRange, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.DigitalRange, typeof(DigitalRange), "HDMI/DVI Range", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Stream3GSDI, new ParameterInfo(CommandCategory.InputConfig, ProjectorCommand.Stream3GSDI, typeof(Stream3GSDI), "3G SDI Stream", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // IMAGE
                {ProjectorCommand.Brightness, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness, typeof(int), "Brightness", -50, 50, ParameterFlags.ReadWrite)},
                {ProjectorCommand.Contrast, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int), "Contrast", -50, 50, ParameterFlags.ReadWrite)},
                {ProjectorCommand.Saturation, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Saturation, typeof(int), "Saturation", -50, 50, ParameterFlags.ReadWrite)},
                {ProjectorCommand.Hue, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Hue, typeof(int), "Hue", -50, 50, ParameterFlags.ReadWrite)},
                {ProjectorCommand.BlackLevelOffset, new ParameterInfo(CommandCategory.Image, ProjectorCommand.BlackLevelOffset, typeof(BlackLevelOffset), "Black level offset", 0, 1, ParameterFlags.ReadWrite)},
                {ProjectorCommand.Gamma, new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma), "Gamma", 0, 6, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
            
                // COLOR
                {ProjectorCommand.Gamut, new ParameterInfo(CommandCategory.Color, ProjectorCommand.Gamut, typeof(Gamut), "Gamut", 0, 9, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.RedDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedDmd, typeof(bool), "Red DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.RedGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int), "Red gain", -50, 50, ParameterFlags.ReadWrite)},
                {ProjectorCommand.RedLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int), "Red lift", -50, 50, ParameterFlags.ReadWrite)},

                {ProjectorCommand.BlueDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueDmd, typeof(bool), "Blue DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlueGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int), "Blue gain", -50, 50, ParameterFlags.ReadWrite)},
                {ProjectorCommand.BlueLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", -50, 50, ParameterFlags.ReadWrite)},

                {ProjectorCommand.GreenDmd, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenDmd, typeof(bool), "Green DMD status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.GreenGain, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", -50, 50, ParameterFlags.ReadWrite)},
                {ProjectorCommand.GreenLift, new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", -50, 50, ParameterFlags.ReadWrite)},

                // SIZE/POSITION
                {ProjectorCommand.VPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VPosition, typeof(int), "V-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
                {ProjectorCommand.HPosition, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HPosition, typeof(int), "H-Position", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

                // GEOMETRY
                {ProjectorCommand.AspectRatio, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio, typeof(AspectRatio), "Aspect ratio", 0, 4, ParameterFlags.ReadWrite)},
                {ProjectorCommand.Overscan, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan, typeof(Overscan), "Overscan percentage", 0, 3, ParameterFlags.ReadWrite)},
                {ProjectorCommand.PinBarrel, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.PinBarrel, typeof(int), "Pin barrel", -20, 20, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // VIDEO FILTERS
                {ProjectorCommand.Detail, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Detail, typeof(int), "Detail Enhancement", 0, 100, ParameterFlags.ReadWrite)},
                {ProjectorCommand.Sharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.Sharpness, typeof(int), "Sharpness", -50, 50, ParameterFlags.ReadWrite)},
                {ProjectorCommand.LumaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.LumaSharpness, typeof(LumaSharpness), "Luma Filter level", 0, 2, ParameterFlags.ReadWrite)},
                {ProjectorCommand.ChromaSharpness, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.ChromaSharpness, typeof(ChromaSharpness), "Chroma Filter Level", 0, 2, ParameterFlags.ReadWrite)},
                {ProjectorCommand.MosquitoNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.MosquitoNR, typeof(MosquitoNR), "MPEG Filter Level", 0, 3, ParameterFlags.ReadWrite)},                
                {ProjectorCommand.CCSEnabled, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.CCSEnabled, typeof(Boolean), "Cross Colour Suppression", 0, 1, ParameterFlags.ReadWrite)},
                {ProjectorCommand.RecursiveNR, new ParameterInfo(CommandCategory.VideoFilters, ProjectorCommand.RecursiveNR, typeof(RecursiveNR), "TRNR Filter Level", 0, 3, ParameterFlags.ReadWrite)},

                // 3D SETTINGS
                {ProjectorCommand.Enable3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Enable3D, typeof(bool), "Enables 3D", ParameterFlags.ReadWrite)},
                {ProjectorCommand.Format3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D, typeof(Format3D), "3D format", 0, 4, ParameterFlags.ReadWrite)},
                {ProjectorCommand.FrameMultiplier3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.FrameMultiplier3D, typeof(FrameMultiplier3D), "3D Frame rate multiplier", 1, 3, ParameterFlags.ReadWrite)},
                {ProjectorCommand.DarkTime3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DarkTime3D, typeof(DarkTime3D), "3D Dark time", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},                
                {ProjectorCommand.Dominance3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D, typeof(Dominance3D), "3D Dominance", 0, 1, ParameterFlags.ReadWrite)},
                {ProjectorCommand.SynchOffset3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchOffset3D, typeof(int), "3D sync offset", -15, 15, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.SynchPolarity3D, new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.SynchPolarity3D, typeof(SynchPolarity3D), "3D sync polarity", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                
                // PIP PARAMETERS
                {ProjectorCommand.PipInput, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipInput, typeof(PipInput), "PIP Input", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipMode, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipMode, typeof(PipMode), "PIP Mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipPosition, typeof(PipPosition), "PIP Position", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipSize, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipSize, typeof(PipSize), "PIP Size", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipVPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipVPosition, typeof(int), "PIP V-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.PipHPosition, new ParameterInfo(CommandCategory.PIP, ProjectorCommand.PipHPosition, typeof(int), "PIP H-position", 0, 100, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // VGA CONFIG
                {ProjectorCommand.VGASamples, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGASamples, typeof(int), "VGA Samples", 0, 1444, ParameterFlags.ReadWrite)},
                {ProjectorCommand.VGAPhase, new ParameterInfo(CommandCategory.VGASetup, ProjectorCommand.VGAPhase, typeof(int), "VGA Phase", -15, 15, ParameterFlags.ReadWrite)},

                // LAMP CONFIG
                {ProjectorCommand.Lamp1Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage), "Lamp 1 Status", 0, 19, ParameterFlags.Read)},
                {ProjectorCommand.Lamp2Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage), "Lamp 2 Status", 0, 19, ParameterFlags.Read)},
                {ProjectorCommand.Lamp3Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Status, typeof(LampStage), "Lamp 3 Status", 0, 19, ParameterFlags.Read)},
                {ProjectorCommand.Lamp4Status, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Status, typeof(LampStage), "Lamp 4 Status", 0, 19, ParameterFlags.Read)},
                {ProjectorCommand.CompensationMode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.CompensationMode, typeof(CompensationMode), "Compensation", 0, 1, ParameterFlags.ReadWrite)},
                {ProjectorCommand.Compensation, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Compensation, typeof(Int32), "Compensation", 0, 200, 100, ParameterFlags.ReadWrite)},
                {ProjectorCommand.Conditioning, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Conditioning, typeof(Boolean), "Conditioning", 0, 1, 1, ParameterFlags.ReadWrite)},

                // LAMP INFO
                {ProjectorCommand.Lamp1Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours, typeof(int), "Lamp1 hours", ParameterFlags.Read)},
                {ProjectorCommand.Lamp1Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Starts, typeof(int), "Lamp1 strikes", ParameterFlags.Read)},
                {ProjectorCommand.Lamp2Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours, typeof(int), "Lamp2 hours", ParameterFlags.Read)},
                {ProjectorCommand.Lamp2Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Starts, typeof(int), "Lamp2 strikes", ParameterFlags.Read)},    
                {ProjectorCommand.Lamp3Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Hours, typeof(int), "Lamp3 hours", ParameterFlags.Read)},
                {ProjectorCommand.Lamp3Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp3Starts, typeof(int), "Lamp3 strikes", ParameterFlags.Read)},                
                {ProjectorCommand.Lamp4Hours, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Hours, typeof(int), "Lamp4 hours", ParameterFlags.Read)},
                {ProjectorCommand.Lamp4Starts, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp4Starts, typeof(int), "Lamp4 strikes", ParameterFlags.Read)},
                    
                // LAMP SETUP
                {ProjectorCommand.Lamp2Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp2Mode), "Lamp mode", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Lamp4Mode, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode, typeof(Lamp4Mode), "Lamp mode", 0, 17, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.LampPower, new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower, typeof(Int32), "Lamp power", 60, 100, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // COLOR MAX ENABLE                
                {ProjectorCommand.TCGD1Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD1Data, typeof(Single[]), "TCGD1 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.TCGD2Data, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.TCGD2Data, typeof(Single[]), "TCGD2 Data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.MCGDData, new ParameterInfo(CommandCategory.ColorMax, ProjectorCommand.MCGDData, typeof(Single[]), "MCGD data", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // WARP
                {ProjectorCommand.GeometryEngine, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.GeometryEngine, typeof(GeometryEngine), "Warp selection", 0, 4, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Rotation, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Rotation, typeof(Int32), "Rotation angle", -180, 180, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpSlot, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.WarpSlot, typeof(WarpSlot), "Warp slot", 0, 8, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.VKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.VKeyStone, typeof(int), "V-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.HKeyStone, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.HKeyStone, typeof(int), "H-Keystone", -50, 50, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LLX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLX, typeof(int), "Lower-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LLY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LLY, typeof(int), "Lower-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LRX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRX, typeof(int), "Lower-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4LRY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4LRY, typeof(int), "Lower-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4ULX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULX, typeof(int), "Up-Left X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4ULY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4ULY, typeof(int), "Up-Left Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4URX, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URX, typeof(int), "Up-Right X", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Corner4URY, new ParameterInfo(CommandCategory.Warp, ProjectorCommand.Corner4URY, typeof(int), "Up-Right Y", -500, 500, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpOverlay, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpOverlay, typeof(Boolean), "Warp-Map Overlay", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpInput, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpInput, typeof(WarpInput), "Warp-Map Input", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.WarpFreeze, new ParameterInfo(CommandCategory.WarpSlot, ProjectorCommand.WarpFreeze, typeof(Boolean), "Warp-Map Freeze", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)}, 

                // EDGE BLEND
                {ProjectorCommand.EdgeBlendBlending, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendBlending, typeof(EdgeBlendBlending), "EdgeBlendBlending", 0, 2, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendReset, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.EdgeBlendReset, typeof(Int32), "Resets Edge Blend parameters", 1, 7, ParameterFlags.Write)},

                {ProjectorCommand.EdgeBlendBLUTop, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTop, typeof(Int32), "BLU Top", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUTopLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopLeft, typeof(Int32), "BLU Top-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUTopRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUTopRight, typeof(Int32), "BLU Top-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottom, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottom, typeof(Int32), "BLU Bottom", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottomLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomLeft, typeof(Int32), "BLU Bottom-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUBottomRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUBottomRight, typeof(Int32), "BLU Bottom-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUUnBlended, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUUnBlended, typeof(Int32), "BLU Middle", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUMiddleLeft, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleLeft, typeof(Int32), "BLU Middle-Left", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUMiddleRight, new ParameterInfo(CommandCategory.EdgeBlendBLU, ProjectorCommand.EdgeBlendBLUMiddleRight, typeof(Int32), "BLU Middle-Right", 0, 63, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.EdgeBlendBLUX1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX1, typeof(Int32), "BLUR TopLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX2, typeof(Int32), "BLUR TopRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX3, typeof(Int32), "BLUR BottomLeft-X", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUX4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUX4, typeof(Int32), "BLUR BottomRight-X", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY1, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY1, typeof(Int32), "BLUR TopLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY2, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY2, typeof(Int32), "BLUR TopRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY3, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY3, typeof(Int32), "BLUR BottomLeft-Y", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBLUY4, new ParameterInfo(CommandCategory.EdgeBlendBLUR, ProjectorCommand.EdgeBlendBLUY4, typeof(Int32), "BLUR BottomRight-Y", -100, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.EdgeBlendTop, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendTop, typeof(Int32), "Top blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendBottom, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendBottom, typeof(Int32), "Bottom blanking", 0, 720, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendLeft, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendLeft, typeof(Int32), "Left blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.EdgeBlendRight, new ParameterInfo(CommandCategory.EdgeBlendWidth, ProjectorCommand.EdgeBlendRight, typeof(Int32), "Right blanking", 0, 1280, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.Power, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(Boolean), "Power status", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Shutter, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(Boolean), "Shutter state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Freeze, new ParameterInfo(CommandCategory.Status, ProjectorCommand.Freeze, typeof(Boolean), "Freeze state", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.SCurvePower, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.SCurvePower, typeof(Int32), "S-Curve Power", 10, 25, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Segmentation, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.Segmentation, typeof(Boolean), "Segmentation", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayHeight, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHeight, typeof(Int32), "Array height", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayWidth, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayWidth, typeof(Int32), "Array width", 1, 4, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayHSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayHSet, typeof(Int32), "Array H-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.ArrayVSet, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.ArrayVSet, typeof(Int32), "Array V-Position", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                {ProjectorCommand.SizePosEnable, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosEnable, typeof(Boolean), "Enable", ParameterFlags.ReadWrite)},
                {ProjectorCommand.SizePosScope, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosScope, typeof(SizePosScope), "Settings", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.SizePosAspectLock, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.SizePosAspectLock, typeof(Boolean), "Aspect Lock", 0, 1, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
                {ProjectorCommand.HSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.HSize, typeof(Int32), "H Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},
                {ProjectorCommand.VSize, new ParameterInfo(CommandCategory.SizePosition, ProjectorCommand.VSize, typeof(Int32), "V Size", 50, 5000, 1000, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.ModalSetting)},

                // BLANKING
                {ProjectorCommand.BlankingEnable, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingEnable, typeof(Boolean), "Enable Blanking", ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlankingTop, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingTop, typeof(Int32), "Top Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlankingBottom, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingBottom, typeof(Int32), "Bottom Blanking", 0, 100, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlankingLeft, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingLeft, typeof(Int32), "Left Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.BlankingRight, new ParameterInfo(CommandCategory.Blanking, ProjectorCommand.BlankingRight, typeof(Int32), "Right Blanking", 0, 255, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // NETWORK
                {ProjectorCommand.ControlIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlIP, typeof(String), "Control IP", ParameterFlags.ReadWrite)},
                {ProjectorCommand.ControlSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlSubnet, typeof(String), "Control Subnet", ParameterFlags.ReadWrite)},
                {ProjectorCommand.ControlDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.ControlDHCP, typeof(Boolean), "Control DHCP", ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanIP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP, typeof(String), "Lan IP", ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanSubnet, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet, typeof(String), "Lan Subnet", ParameterFlags.ReadWrite)},
                {ProjectorCommand.LanDHCP, new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP, typeof(Boolean), "Lan DHCP", ParameterFlags.ReadWrite)},

                // DIAGNOSTICS
                {ProjectorCommand.DMDTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.DMDTemp, typeof(Int32), "DMD temperature", ParameterFlags.Read)},
                {ProjectorCommand.InLetTemp, new ParameterInfo(CommandCategory.Diagnostics, ProjectorCommand.InLetTemp, typeof(Int32), "Inlet temperature", ParameterFlags.Read)},

                // SETUP
                {ProjectorCommand.SystemConfig, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.SystemConfig, typeof(SystemConfig), "Configuration", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Latency, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Latency, typeof(Latency), "Display processing", 0, 1, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.Orientation, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation, typeof(Orientation), "Orientation", 0, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},
                {ProjectorCommand.IRAddress, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IRAddress, typeof(Int32), "IR Address", 0, 255, ParameterFlags.ReadWrite)},
                {ProjectorCommand.VerticalMode, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.VerticalMode, typeof(VerticalMode), "Vertical Mode", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // FORMATTER PATTERN
                {ProjectorCommand.FormatterPattern, new ParameterInfo(CommandCategory.Setup, ProjectorCommand.FormatterPattern, typeof(FormatterPattern), "Formatter pattern", 0, 21, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting)},

                // INFORMATION
                {ProjectorCommand.ModelName, new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName, typeof(String), "Model name", ParameterFlags.Read)},
                {ProjectorCommand.LensVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.LensVersion, typeof(String), "Lens version", ParameterFlags.Read)},

                {ProjectorCommand.Lamp4Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp4Serial, typeof(String), "Lamp4 serial no", ParameterFlags.Read)},
                {ProjectorCommand.Lamp3Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp3Serial, typeof(String), "Lamp3 serial no", ParameterFlags.Read)},
                {ProjectorCommand.Lamp2Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp2Serial, typeof(String), "Lamp2 serial no", ParameterFlags.Read)},

                {ProjectorCommand.BoardID, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID, typeof(Int32), "Board ID", ParameterFlags.Read)},
                {ProjectorCommand.BoardID3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.BoardID3D, typeof(Int32), "3D board ID", ParameterFlags.Read)},
                {ProjectorCommand.SequenceVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SequenceVersion, typeof(String), "Formatter seq version", ParameterFlags.Read)},
                {ProjectorCommand.Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial, typeof(String), "Serial number", ParameterFlags.Read)},
                {ProjectorCommand.SoftwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.SoftwareVersion, typeof(String), "Software version", ParameterFlags.Read)},
                {ProjectorCommand.FactoryROMVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FactoryROMVersion, typeof(String), "Factory ROM version", ParameterFlags.Read)},
                {ProjectorCommand.FirmwareVersion, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion, typeof(String), "Firmware version", ParameterFlags.Read)},
                {ProjectorCommand.FirmwareVersion3D, new ParameterInfo(CommandCategory.Information, ProjectorCommand.FirmwareVersion3D, typeof(String), "3D firmware version", ParameterFlags.Read)},

                {ProjectorCommand.Lamp1Serial, new ParameterInfo(CommandCategory.Information, ProjectorCommand.Lamp1Serial, typeof(String), "Lamp1 serial no", ParameterFlags.Read)},
            };
        }

        #endregion -- Methods (private) --
    }
}
