/*
 * Builds, on first use, one shared table that maps each projector command to a ParameterInfo
 * holding its category, value type, label, optional range and default, and access flags, then
 * answers queries against it. Every lookup reads through the Parameters property, which creates
 * the table through CreateParameterTable when first needed, so callers need no setup call. The
 * category and flag queries read the table alone. The projector-aware queries also drop 3D-only
 * commands on projectors without 3D, and keep Lamps-category commands only when they belong to the
 * list for a lamp count of 1, 2 or 4. The Is...Parameter predicates are fixed command lists and
 * may name commands that have no table entry.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.EVision68003D
{
    /// <summary>
    /// Parameter
    /// </summary>
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing store for the Parameters property; stays null until the first read of
        /// Parameters, after which this one dictionary instance is handed to every caller.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> _parameters;

        /// <summary>
        /// Builds a new dictionary with one entry per supported command; only the Parameters
        /// property calls it. Entries are set through the indexer, so listing the same command
        /// twice keeps the later entry instead of throwing. Each key repeats the command given to
        /// its ParameterInfo, and the queries below read each entry's Category and Flags.
        /// </summary>
        private static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {
            var t = new Dictionary<ProjectorCommand, ParameterInfo>();
            // Invalid gets an entry too, built with the single-argument overload, so it takes part
            // in enumeration like any other entry.
            t[ProjectorCommand.Invalid] = new ParameterInfo(ProjectorCommand.Invalid);
            // The overloads used here differ by their numbers: none gives no range, two give a
            // range only, and three give a range followed by a default; e.g. Input has range 0 to
            // 7 and no default, while ColorSpace has range 0 to 4 with default 0.
            t[ProjectorCommand.DiscoveryStatus] =
                new ParameterInfo(CommandCategory.None, ProjectorCommand.DiscoveryStatus, typeof(string), "Discovery",
                    ParameterFlags.Read);
            t[ProjectorCommand.Input] =
                new ParameterInfo(CommandCategory.Input, ProjectorCommand.Input, typeof(Input),
                    "Input source", 0, 7, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.TestPattern] =
                new ParameterInfo(CommandCategory.Input, ProjectorCommand.TestPattern, typeof(TestPattern),
                    "Test pattern", 0, 10, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.ColorSpace] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorSpace, typeof(ColorSpace),
                    "Color Space", 0, 4, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // ColorTemp is an enum-typed setting with range 0 to 4 and default 1, flagged with
            // ReadWrite rather than the explicit Read, Write and GlobalSetting combination used by
            // Input above.
            t[ProjectorCommand.ColorTemp] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.ColorTemp, typeof(ColorTemp),
                    "Colour temperature", 0, 4, 1, ParameterFlags.ReadWrite);
            // The six colour gains and lifts share range 0 to 200 with default 100, so an
            // unchanged value sits exactly halfway between its limits.
            t[ProjectorCommand.RedGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedGain, typeof(int),
                "Red gain", 0, 200, 100, ParameterFlags.ReadWrite);
            t[ProjectorCommand.GreenGain] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenGain, typeof(int), "Green gain", 0, 200,
                    100, ParameterFlags.ReadWrite);
            t[ProjectorCommand.BlueGain] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueGain, typeof(int),
                "Blue gain", 0, 200, 100, ParameterFlags.ReadWrite);
            t[ProjectorCommand.RedLift] = new ParameterInfo(CommandCategory.Color, ProjectorCommand.RedLift, typeof(int),
                "Red lift", 0, 200, 100, ParameterFlags.ReadWrite);
            t[ProjectorCommand.GreenLift] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.GreenLift, typeof(int), "Green lift", 0, 200,
                    100, ParameterFlags.ReadWrite);
            t[ProjectorCommand.BlueLift] =
                new ParameterInfo(CommandCategory.Color, ProjectorCommand.BlueLift, typeof(int), "Blue lift", 0, 200, 100,
                    ParameterFlags.ReadWrite);
            t[ProjectorCommand.PictureMode] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.PictureMode,
                typeof(PictureMode), "Picture Mode", 0, 2, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.Brightness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Brightness,
                typeof(int), "Brightness", 0, 200, 100, ParameterFlags.ReadWrite);
            t[ProjectorCommand.Contrast] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Contrast, typeof(int),
                "Contrast", 0, 200, 100, ParameterFlags.ReadWrite);
            t[ProjectorCommand.Gamma] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Gamma, typeof(Gamma),
                "Gamma", 0, 5, 3, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Boolean settings such as DynamicBlack still carry a numeric range of 0 to 1 and a
            // numeric default, here 0.
            t[ProjectorCommand.DynamicBlack] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.DynamicBlack,
                typeof(bool), "Dynamic Black", 0, 1,
                0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Sharpness runs 0 to 31 and defaults to its lowest value, 0.
            t[ProjectorCommand.Sharpness] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.Sharpness,
                typeof(int), "Sharpness", 0, 31, 0, ParameterFlags.ReadWrite);
            t[ProjectorCommand.NoiseReduction] = new ParameterInfo(CommandCategory.Image, ProjectorCommand.NoiseReduction,
                typeof(int), "Noise Reduction", 0, 15, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lamps-category entries are filtered by lamp count in the projector-aware queries. Of
            // the entries here, a one-lamp projector keeps only Lamp1Hours and Lamp1Status, while
            // two- and four-lamp projectors keep LampMode, LampPower and the lamp 1 and lamp 2
            // hours and status. PowerMode and HighAltitude are in none of the lamp lists.
            t[ProjectorCommand.LampMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampMode,
                typeof(LampMode), "Lamp mode", 0, 3, 1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lamp power has range 0 to 20 with default 13.
            t[ProjectorCommand.LampPower] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.LampPower,
                typeof(int), "Lamp power", 0, 20, 13,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.PowerMode] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.PowerMode,
                typeof(LampPowerMode), "Power mode", 0, 2, 1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.HighAltitude] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.HighAltitude,
                typeof(bool), "High  Altitude", 0, 1,
                0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Lamp hours are read-only integers with no range and no default.
            t[ProjectorCommand.Lamp1Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Hours,
                typeof(int), "Lamp1 hours", ParameterFlags.Read);
            t[ProjectorCommand.Lamp2Hours] = new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Hours,
                typeof(int), "Lamp2 hours", ParameterFlags.Read);
            // Lamp status entries have a range of 0 to 19 but no default, and are read-only.
            t[ProjectorCommand.Lamp1Status] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp1Status, typeof(LampStage),
                    "Lamp 1 Status", 0, 19, ParameterFlags.Read);
            t[ProjectorCommand.Lamp2Status] =
                new ParameterInfo(CommandCategory.Lamps, ProjectorCommand.Lamp2Status, typeof(LampStage),
                    "Lamp 2 Status", 0, 19, ParameterFlags.Read);
            t[ProjectorCommand.AspectRatio] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.AspectRatio,
                typeof(AspectRatio), "Aspect Ratio", 0, 7, 4,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.Overscan] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.Overscan,
                typeof(Overscan), "Overscan", 0, 1, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // The keystones are the only signed ranges in the table: -30 to 30, defaulting to 0 in
            // the middle.
            t[ProjectorCommand.HKeyStone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.HKeyStone,
                typeof(int), "H-Keystone", -30, 30, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.VKeyStone] = new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.VKeyStone,
                typeof(int), "V-Keystone", -30, 30, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Format3D and Dominance3D are in the Settings3D category and also in the
            // Is3DParameter list, so the projector-aware queries drop them when Is3DProjector is
            // false; DLPlink3D below is dropped the same way.
            t[ProjectorCommand.Format3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Format3D,
                typeof(Format3D), "3D format", 0, 4, 1, ParameterFlags.ReadWrite);
            t[ProjectorCommand.Dominance3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.Dominance3D,
                typeof(Dominance3D), "3D Dominance", 0, 1, 0, ParameterFlags.ReadWrite);
            t[ProjectorCommand.DLPlink3D] = new ParameterInfo(CommandCategory.Settings3D, ProjectorCommand.DLPlink3D,
                typeof(bool), "DLP Link", 0, 1, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.Orientation] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Orientation,
                typeof(Orientation), "Orientation", 0, 3, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // StartupLogo, IREnable and LanStandby are the boolean settings that default to 1;
            // every other boolean entry defaults to 0.
            t[ProjectorCommand.StartupLogo] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.StartupLogo,
                typeof(bool), "Startup Logo", 0, 1, 1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.BlankScreen] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.BlankScreen,
                typeof(BlankScreen), "Blank Screen", 0, 3, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.Trigger1] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.Trigger1,
                typeof(Trigger), "Trigger 1", 0, 1, 0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.AutoPowerOff] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoPowerOff,
                typeof(bool), "Auto Power Off", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.AutoPowerOn] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoPowerOn,
                typeof(bool), "Auto Power On", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.AutoSource] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.AutoSource,
                typeof(bool), "Auto Source", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.IREnable] = new ParameterInfo(CommandCategory.Setup, ProjectorCommand.IREnable,
                typeof(bool), "IR Enable", 0, 1, 1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // DHCP carries a range and a default, while the address fields that follow carry
            // neither.
            t[ProjectorCommand.LanDHCP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDHCP,
                typeof(bool), "DHCP", 0, 1,
                0,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Network addresses are plain strings flagged ReadWrite, with no range and no default.
            t[ProjectorCommand.LanIP] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanIP,
                typeof(string), "Net IP", ParameterFlags.ReadWrite);
            t[ProjectorCommand.LanSubnet] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,
                typeof(string), "Net Subnet", ParameterFlags.ReadWrite);
            t[ProjectorCommand.LanGateway] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanGateway,
                typeof(string), "Net Gateway", ParameterFlags.ReadWrite);
            t[ProjectorCommand.LanDNS] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanDNS,
                typeof(string), "Net DNS", ParameterFlags.ReadWrite);
            t[ProjectorCommand.LanStandby] = new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanStandby,
                typeof(bool), "LAN Standby", 0, 1,
                1,
                ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Shutter and Power sit in the Status category but are writable, so a query for Write
            // returns them alongside the picture settings.
            t[ProjectorCommand.Shutter] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Shutter, typeof(bool),
                "Shutter state", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            t[ProjectorCommand.Power] = new ParameterInfo(CommandCategory.Status, ProjectorCommand.Power, typeof(bool),
                "Power status", 0, 1, 0, ParameterFlags.Read | ParameterFlags.Write | ParameterFlags.GlobalSetting);
            // Information entries are read-only with no range, so they match a Read query but
            // never a Write query.
            t[ProjectorCommand.ModelName] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ModelName,
                typeof(string), "Model name", ParameterFlags.Read);
            t[ProjectorCommand.Serial] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.Serial,
                typeof(string), "Serial number", ParameterFlags.Read);
            t[ProjectorCommand.SoftwareVersion] = new ParameterInfo(CommandCategory.Information,
                ProjectorCommand.SoftwareVersion, typeof(string), "Software version", ParameterFlags.Read);
            // ActiveSource uses the same Input type as the writable Input entry, but it is
            // read-only and sits in Information.
            t[ProjectorCommand.ActiveSource] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.ActiveSource,
                typeof(Input), "Active Source", ParameterFlags.Read);
            t[ProjectorCommand.PixelClock] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.PixelClock,
                typeof(string), "Pixel Clock", ParameterFlags.Read);
            t[ProjectorCommand.HRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.HRefresh,
                typeof(string), "H-Refresh", ParameterFlags.Read);
            t[ProjectorCommand.VRefresh] = new ParameterInfo(CommandCategory.Information, ProjectorCommand.VRefresh,
                typeof(string), "V-Refresh", ParameterFlags.Read);
            // Returned as is; the Parameters property stores this instance and shares it with
            // every caller.
            return t;
        }

        /// <summary>
        /// Returns the commands whose entry has exactly the given category, in the dictionary's
        /// enumeration order. A category with no entries gives an empty list, never null. For
        /// example, Settings3D gives Format3D, Dominance3D and DLPlink3D whatever the projector.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(CommandCategory category)
        {
            var t = new List<ProjectorCommand>();
            // Reads through the Parameters property, so the table is built here if nothing has
            // read it yet.
            foreach (var pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    t.Add(pair.Key);
                }
            }

            return t;
        }

        /// <summary>
        /// Returns commands whose flags contain every requested bit, not merely one of them; e.g.
        /// asking for Read and Write together skips the read-only lamp hours. A flags value of zero
        /// matches every entry, because any value masked with zero equals zero.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            var t = new List<ProjectorCommand>();
            foreach (var pair in Parameters)
            {
                if ((pair.Value.Flags & flags) == flags)
                {
                    t.Add(pair.Key);
                }
            }

            return t;
        }

        /// <summary>
        /// An entry is kept only if three tests pass. It must carry all requested flags, and it
        /// must not be a 3D command unless the projector is a 3D model. If it is in the Lamps
        /// category, it must also be in the list for the projector's LampCount. Example: a two-lamp
        /// projector without 3D, asked for Read, keeps Lamp1Hours, Lamp2Hours and their status but
        /// drops DLPlink3D.
        /// </summary>
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            var t = new List<ProjectorCommand>();
            foreach (var pair in Parameters)
            {
                var command = pair.Key;
                if ((pair.Value.Flags & flags) == flags)
                {
                    // The 3D test runs before the lamp test, so a 3D command is removed for a
                    // non-3D projector whatever its category.
                    if (projector.Is3DProjector || !Is3DParameter(command))
                    {
                        // Only Lamps-category entries go through the lamp lists; any other entry
                        // that got this far is kept without a lamp check.
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            // A LampCount other than 1, 2 or 4, zero included, matches none of
                            // these branches, so every Lamps-category entry is left out for such a
                            // projector.
                            if (projector.LampCount == 1)
                            {
                                // With one lamp, only Lamp1Hours and Lamp1Status among the
                                // table's entries qualify, since the other single-lamp commands
                                // have no entry here.
                                if (IsSingleLampParameter(command))
                                {
                                    t.Add(pair.Key);
                                }
                            }
                            else if (projector.LampCount == 2)
                            {
                                // With two lamps, LampMode, LampPower and the lamp 1 and lamp 2
                                // hours and status qualify.
                                if (IsDualLampParameter(command))
                                {
                                    t.Add(pair.Key);
                                }
                            }
                            else if (projector.LampCount == 4)
                            {
                                // The four-lamp list matches the same four table entries as the
                                // two-lamp list, because the table holds no lamp 3 or lamp 4
                                // entries.
                                if (IsQuadLampParameter(command))
                                {
                                    t.Add(pair.Key);
                                }
                            }
                        }
                        else
                        {
                            t.Add(pair.Key);
                        }
                    }
                }
            }

            return t;
        }

        /// <summary>
        /// Applies the same filter as GetParameters(Projector, ParameterFlags) but collects the
        /// ParameterInfo entries themselves, so the two methods must be changed together to keep
        /// returning matching sets.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            var t = new List<ParameterInfo>();
            foreach (var pair in Parameters)
            {
                var command = pair.Key;
                if ((pair.Value.Flags & flags) == flags)
                {
                    if (projector.Is3DProjector || !Is3DParameter(command))
                    {
                        if (pair.Value.Category == CommandCategory.Lamps)
                        {
                            if (projector.LampCount == 1)
                            {
                                if (IsSingleLampParameter(command))
                                {
                                    t.Add(pair.Value);
                                }
                            }
                            else if (projector.LampCount == 2)
                            {
                                if (IsDualLampParameter(command))
                                {
                                    t.Add(pair.Value);
                                }
                            }
                            else if (projector.LampCount == 4)
                            {
                                if (IsQuadLampParameter(command))
                                {
                                    t.Add(pair.Value);
                                }
                            }
                        }
                        else
                        {
                            t.Add(pair.Value);
                        }
                    }
                }
            }

            return t;
        }

        /// <summary>
        /// Category lookup that returns the ParameterInfo entries as an array, with no projector
        /// filtering, so all 3D and lamp entries of that category are included. An unmatched
        /// category gives an empty array.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo(CommandCategory category)
        {
            var t = new List<ParameterInfo>();
            foreach (var pair in Parameters)
            {
                if (pair.Value.Category == category)
                {
                    t.Add(pair.Value);
                }
            }
            return t.ToArray();
        }

        /// <summary>
        /// Fixed list of 3D commands. Of these, only Format3D, Dominance3D and DLPlink3D have table
        /// entries, so the others never come up while the table is enumerated. Membership here, not
        /// the Settings3D category, decides what a non-3D projector loses.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            return (parameter == ProjectorCommand.Enable3D) || (parameter == ProjectorCommand.FrameMultiplier3D) ||
                (parameter == ProjectorCommand.Format3D) || (parameter == ProjectorCommand.DarkTime3D) ||
                (parameter == ProjectorCommand.SynchOffset3D) || (parameter == ProjectorCommand.SynchPolarity3D) ||
                (parameter == ProjectorCommand.Dominance3D) || (parameter == ProjectorCommand.BoardID3D) ||
                (parameter == ProjectorCommand.FirmwareVersion3D) || (parameter == ProjectorCommand.DLPlink3D) ||
                (parameter == ProjectorCommand.Mode24p3D);
        }

        /// <summary>
        /// Commands kept for a one-lamp projector: the shared LampMode and LampPower, plus hours,
        /// starts, serial and status for lamp 1.
        /// </summary>
        public static bool IsSingleLampParameter(ProjectorCommand parameter)
        {
            return (parameter == ProjectorCommand.LampMode) || (parameter == ProjectorCommand.LampPower) ||
                (parameter == ProjectorCommand.Lamp1Hours) || (parameter == ProjectorCommand.Lamp1Starts) ||
                (parameter == ProjectorCommand.Lamp1Serial) || (parameter == ProjectorCommand.Lamp1Status);
        }

        /// <summary>
        /// Commands kept for a two-lamp projector: the shared LampMode and LampPower, plus hours,
        /// starts, serial and status for lamps 1 and 2. PowerMode and HighAltitude are not listed.
        /// </summary>
        public static bool IsDualLampParameter(ProjectorCommand parameter)
        {
            return (parameter == ProjectorCommand.LampMode) || (parameter == ProjectorCommand.LampPower) ||
                (parameter == ProjectorCommand.Lamp1Hours) || (parameter == ProjectorCommand.Lamp2Hours) ||
                (parameter == ProjectorCommand.Lamp1Starts) || (parameter == ProjectorCommand.Lamp2Starts) ||
                (parameter == ProjectorCommand.Lamp1Serial) || (parameter == ProjectorCommand.Lamp2Serial) ||
                (parameter == ProjectorCommand.Lamp1Status) || (parameter == ProjectorCommand.Lamp2Status);
        }

        /// <summary>
        /// Commands kept for a four-lamp projector: the shared LampMode and LampPower, plus mode,
        /// hours, starts, serial and status for each of lamps 1 to 4.
        /// </summary>
        public static bool IsQuadLampParameter(ProjectorCommand parameter)
        {
            return (parameter == ProjectorCommand.LampMode) ||
                (parameter == ProjectorCommand.Lamp2Mode) || (parameter == ProjectorCommand.Lamp4Mode) ||
                (parameter == ProjectorCommand.LampPower) || (parameter == ProjectorCommand.Lamp1Hours) ||
                (parameter == ProjectorCommand.Lamp2Hours) || (parameter == ProjectorCommand.Lamp3Hours) ||
                (parameter == ProjectorCommand.Lamp4Hours) || (parameter == ProjectorCommand.Lamp1Starts) ||
                (parameter == ProjectorCommand.Lamp2Starts) || (parameter == ProjectorCommand.Lamp3Starts) ||
                (parameter == ProjectorCommand.Lamp4Starts) || (parameter == ProjectorCommand.LampPower) ||
                (parameter == ProjectorCommand.Lamp1Serial) || (parameter == ProjectorCommand.Lamp2Serial) ||
                (parameter == ProjectorCommand.Lamp3Serial) || (parameter == ProjectorCommand.Lamp4Serial) ||
                (parameter == ProjectorCommand.Lamp1Status) || (parameter == ProjectorCommand.Lamp2Status) ||
                (parameter == ProjectorCommand.Lamp3Status) || (parameter == ProjectorCommand.Lamp4Status);
        }

        /// <summary>
        /// Single access point to the table. The first read builds it and later reads return the
        /// same dictionary, so all callers share one instance and see any change another caller
        /// makes to it.
        /// </summary>
        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // Null means the table has not been built yet; once built, the field is never
                // reset in this class.
                if (_parameters == null)
                {
                    _parameters = CreateParameterTable();
                }

                return _parameters;
            }
        }
    }
}
