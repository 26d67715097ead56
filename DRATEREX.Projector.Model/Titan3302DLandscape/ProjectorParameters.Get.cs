/*
 * Answers questions about the parameter table: which commands belong to a group, which carry a
 * given set of access flags, which suit a particular projector, and which string values a few
 * enumerated commands accept. Every filter walks ProjectorParameters.Parameters in full, so the
 * first call to any of them builds the table. The projector-aware filters apply three tests in
 * order: first the flags, then 3D support through Is3DParameter, then, for the Lamps group only,
 * the lamp-count lists. The value lists and IsReadOnlyParameter are fixed switches that never read
 * the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    public sealed partial class ProjectorParameters
    {
        #region Public Functions

        /// <summary>
        /// Returns a new array on each call, so a caller may change it without affecting others.
        /// Each list has one string per step of the command's range in the table: TestPattern runs
        /// 0 to 13 and has 14 names, Format3D runs 0 to 4 and has 5, FormatterPattern runs 0 to 21
        /// and has 22, and the two-value commands run 0 to 1. Any other command, including
        /// enum-typed ones such as Gamma or Input, falls through to null.
        /// </summary>
        public static String[] GetParameterValues( ProjectorCommand parameter )
        {
            switch( parameter )
            {
                case ProjectorCommand.TestPattern:
                    return new String[]
                        {
                            "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte",
                            "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence"
                        };
                
                case ProjectorCommand.Format3D:
                    return new String[]
                        {
                            "auto", "seq", "fpack", "tab", "sbs"
                        };
                
                case ProjectorCommand.FormatterPattern:
                    return new String[]
                        {
                            "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align",
                            "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"
                        };
                
                case ProjectorCommand.Dominance3D:
                    return new String[]
                        {
                            "left", "right"  
                        };
                
                case ProjectorCommand.SynchPolarity3D:
                    return new String[]
                        {
                            "pos", "neg"  
                        };
                
                case ProjectorCommand.SizePosScope:
                    return new String[]
                        {
                            "global", "modal"  
                        };
                
                case ProjectorCommand.CompensationMode:
                    return new String[]
                        {
                            "auto", "manual"  
                        };
                
                case ProjectorCommand.VerticalMode:
                    return new String[]
                        {
                            "vertical", "normal"  
                        };
                
                case ProjectorCommand.WarpInput:
                    return new String[]
                        {
                            "main", "sub"
                        };
            }

            // Null, not an empty array, marks a command without a fixed value list, so callers
            // must test for null before reading the result.
            return null;
        }
        
        /// <summary>
        /// Matches on the Category stored in each entry, not on the heading it sits under in the
        /// table: CommandCategory.EdgeBlend returns EdgeBlendBlending and EdgeBlendReset, and also
        /// SCurvePower, Segmentation and the four Array entries listed under the status heading. A
        /// group with no entries gives an empty list, never null.
        /// </summary>
        public static List<ProjectorCommand> GetParameters( CommandCategory category )
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters )
            {
                if( pair.Value.Category == category )
                    parameters.Add( pair.Key );
            }

            return parameters;
        }

        /// <summary>
        /// Keeps entries whose flags contain every bit in flags; extra bits on the entry do not
        /// matter. Asking for Read | Write | GlobalSetting matches Gamma but not DMDTemp, which has
        /// Read alone. A zero flags value matches every entry, since any value ANDed with zero
        /// equals zero. No projector filtering is done here.
        /// </summary>
        public static List<ProjectorCommand> GetParameters( ParameterFlags flags )
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters )
            {
                if( ( pair.Value.Flags & flags ) == flags )
                    parameters.Add( pair.Key );
            }

            return parameters;
        }

        /// <summary>
        /// Runs the same flags test as the overload above, then two projector checks. On a
        /// projector whose Is3DProjector is false, Enable3D, Format3D and the other Is3DParameter
        /// commands are dropped. projector is only read once an entry passes the flags test, so it
        /// must not be null whenever any entry can match.
        /// </summary>
        public static List<ProjectorCommand> GetParameters( Projector projector, ParameterFlags flags )
        {
            List<ProjectorCommand> parameters = new List<ProjectorCommand>();

            foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters )
            {
                ProjectorCommand parameter = pair.Key;

                if( ( pair.Value.Flags & flags ) == flags )
                {                
                    // A 3D projector keeps 3D and non-3D commands alike; any other projector keeps
                    // only the commands that Is3DParameter rejects.
                    if( projector.Is3DProjector || !Is3DParameter( parameter ) )
                    {
                        //only show the lamp parameters that match the lamp count of the projector.
                        if( pair.Value.Category == CommandCategory.Lamps )
                        {
                            // With LampCount 2, this keeps Lamp2Mode, LampPower and the lamp 1 and
                            // 2 hour and strike counters, and drops Lamp4Mode and the lamp 3 and 4
                            // counters. Any LampCount other than 1, 2 or 4 keeps no Lamps-group
                            // entry. CompensationMode, Compensation and Conditioning are in none
                            // of the three lists, so this branch never adds them.
                            if( projector.LampCount == 1 && ProjectorParameters.IsSingleLampParameter( parameter ) )
                                parameters.Add( pair.Key );
                            else if( projector.LampCount == 2 && ProjectorParameters.IsDualLampParameter( parameter ) )
                                parameters.Add( pair.Key );
                            else if( projector.LampCount == 4 && ProjectorParameters.IsQuadLampParameter( parameter ) )
                                parameters.Add( pair.Key );
                        }
                        else
                        {
                            // Entries outside the Lamps group skip the lamp-count check. The lamp
                            // serial numbers land here because they are in the Information group,
                            // so they are kept for any lamp count.
                            parameters.Add( pair.Key );
                        }
                    }
                }
            }

            return parameters;
        }

        /// <summary>
        /// Applies exactly the same three tests as GetParameters(Projector, ParameterFlags) but
        /// collects the ParameterInfo values instead of keys, so both methods must change together
        /// if their results are to line up item for item.
        /// </summary>
        public static List<ParameterInfo> GetParameterInfo( Projector projector, ParameterFlags flags )
        {
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters )
            {
                ProjectorCommand parameter = pair.Key;

                if( ( pair.Value.Flags & flags ) == flags )
                {
                    if( projector.Is3DProjector || !Is3DParameter( parameter ) )
                    {
                        //only show the lamp parameters that match the lamp count of the projector.
                        if( pair.Value.Category == CommandCategory.Lamps )
                        {
                            if( projector.LampCount == 1 && ProjectorParameters.IsSingleLampParameter( parameter ) )
                                parameters.Add( pair.Value );
                            else if( projector.LampCount == 2 && ProjectorParameters.IsDualLampParameter( parameter ) )
                                parameters.Add( pair.Value );
                            else if( projector.LampCount == 4 && ProjectorParameters.IsQuadLampParameter( parameter ) )
                                parameters.Add( pair.Value );
                        }
                        else
                        {
                            parameters.Add( pair.Value );
                        }
                    }
                }
            }

            return parameters;
        }

        /// <summary>
        /// Array form of the category filter over values; a group with no entries yields a
        /// zero-length array. The Input-group entries keyed Input, Input2D and Input3D were all
        /// built with ProjectorCommand.Input, so the infos returned for that group cannot be told
        /// apart by the command they were built with.
        /// </summary>
        public static ParameterInfo[] GetParameterInfo( CommandCategory category )
        {
            List<ParameterInfo> parameters = new List<ParameterInfo>();

            foreach( KeyValuePair<ProjectorCommand, ParameterInfo> pair in ProjectorParameters.Parameters )
            {
                if( pair.Value.Category == category )
                    parameters.Add( pair.Value );
            }

            return parameters.ToArray();
        }
        
        /// <summary>
        /// Returns the same nine lists as GetParameterValues, again as new arrays, and null for
        /// every other command. Each method holds its own copy of the strings, so editing a list in
        /// one leaves the other unchanged.
        /// </summary>
        public static String[] GetCommandValues( ProjectorCommand command )
        {
            switch( command )
            {
                case ProjectorCommand.TestPattern:
                    return new String[]
                        {
                            "greyvbars", "greyhbars", "aspecttest", "alignmentgrid", "warpadjust", "smpte",
                            "checker", "whitefield", "blackfield", "custom1", "custom2", "custom3", "custom4", "convergence"
                        };

                case ProjectorCommand.Format3D:
                    return new String[]
                        {
                            "auto", "seq", "fpack", "tab", "sbs"
                        };

                case ProjectorCommand.FormatterPattern:
                    return new String[]
                        {
                            "white", "black", "green", "red", "blue", "magenta", "cyan", "yellow", "checker", "align",
                            "h-ramp", "v-ramp", "max_lumens", "native_white", "native_black", "native_green", "native_red", "native_blue", "native_magenta", "native_cyan", "native_yellow", "off"
                        };

                case ProjectorCommand.Dominance3D:
                    return new String[]
                        {
                            "left", "right"  
                        };

                case ProjectorCommand.SynchPolarity3D:
                    return new String[]
                        {
                            "pos", "neg"  
                        };

                case ProjectorCommand.SizePosScope:
                    return new String[]
                        {
                            "global", "modal"  
                        };

                case ProjectorCommand.CompensationMode:
                    return new String[]
                        {
                            "auto", "manual"  
                        };

                case ProjectorCommand.VerticalMode:
                    return new String[]
                        {
                            "vertical", "normal"  
                        };

                case ProjectorCommand.WarpInput:
                    return new String[]
                        {
                            "main", "sub"
                        };
            }

            return null;
        }

        /// <summary>
        /// Lists the commands dropped by the projector-aware filters when Is3DProjector is false:
        /// all seven Settings3D entries, plus Input3D, BoardID3D and FirmwareVersion3D. Input and
        /// Input2D are not listed, so they are kept on every projector.
        /// </summary>
        public static Boolean Is3DParameter( ProjectorCommand parameter )
        {
            switch( parameter )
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
        /// One-lamp set. LampPower appears in all three lists, so it is kept for 1, 2 or 4 lamps.
        /// </summary>
        public static Boolean IsSingleLampParameter( ProjectorCommand parameter )
        {
            if( parameter == ProjectorCommand.LampPower      ||
                parameter == ProjectorCommand.Lamp1Hours     ||
                parameter == ProjectorCommand.Lamp1Starts    ||
                parameter == ProjectorCommand.Lamp1Serial    ||
                parameter == ProjectorCommand.Lamp1Status
            )
                return true;
            
            return false;
        }

        /// <summary>
        /// Two-lamp set: the one-lamp set plus the lamp 2 hour, strike and serial commands, and
        /// Lamp2Mode, whose table range is 0 to 3.
        /// </summary>
        public static Boolean IsDualLampParameter( ProjectorCommand parameter )
        {
            if( parameter == ProjectorCommand.Lamp2Mode      ||
                parameter == ProjectorCommand.LampPower      ||
                parameter == ProjectorCommand.Lamp1Hours     ||
                parameter == ProjectorCommand.Lamp2Hours     ||
                parameter == ProjectorCommand.Lamp1Starts    ||
                parameter == ProjectorCommand.Lamp2Starts    ||
                parameter == ProjectorCommand.Lamp1Serial    ||
                parameter == ProjectorCommand.Lamp2Serial    ||
                parameter == ProjectorCommand.Lamp1Status    ||
                parameter == ProjectorCommand.Lamp2Status
            )
                return true;

            return false;
        }

        /// <summary>
        /// Four-lamp set: every hour, strike and serial command for lamps 1 to 4, plus Lamp4Mode
        /// with range 0 to 17. Lamp2Mode is not in this set, so a four-lamp projector gets only the
        /// wider mode entry.
        /// </summary>
        public static Boolean IsQuadLampParameter( ProjectorCommand parameter )
        {
            if( parameter == ProjectorCommand.Lamp4Mode      ||
                parameter == ProjectorCommand.LampPower      ||
                parameter == ProjectorCommand.Lamp1Hours     ||
                parameter == ProjectorCommand.Lamp2Hours     ||
                parameter == ProjectorCommand.Lamp3Hours     ||
                parameter == ProjectorCommand.Lamp4Hours     ||
                parameter == ProjectorCommand.Lamp1Starts    ||
                parameter == ProjectorCommand.Lamp2Starts    ||
                parameter == ProjectorCommand.Lamp3Starts    ||
                parameter == ProjectorCommand.Lamp4Starts    ||
                parameter == ProjectorCommand.Lamp1Serial    ||
                parameter == ProjectorCommand.Lamp2Serial    ||
                parameter == ProjectorCommand.Lamp3Serial    ||
                parameter == ProjectorCommand.Lamp4Serial    ||
                parameter == ProjectorCommand.Lamp1Status    ||
                parameter == ProjectorCommand.Lamp2Status    ||
                parameter == ProjectorCommand.Lamp3Status    ||
                parameter == ProjectorCommand.Lamp4Status )
                return true;

            return false;
        }

        /// <summary>
        /// A fixed list, not read from each entry's flags. It covers the table's Read-only entries:
        /// information strings, temperatures, lamp status, hours, strikes and serials, and
        /// DiscoveryStatus. A new Read-only entry must also be added here for this method to report
        /// it. EdgeBlendReset, which is Write only, and Invalid both return false.
        /// </summary>
        public static Boolean IsReadOnlyParameter( ProjectorCommand parameter )
        {
            switch( parameter )
            {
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
                case ProjectorCommand.Lamp1Hours:
                case ProjectorCommand.Lamp2Hours:
                case ProjectorCommand.Lamp3Hours:
                case ProjectorCommand.Lamp4Hours:
                case ProjectorCommand.Lamp1Starts:
                case ProjectorCommand.Lamp2Starts:
                case ProjectorCommand.Lamp3Starts:
                case ProjectorCommand.Lamp4Starts:
                case ProjectorCommand.DiscoveryStatus: return true;
            }

            return false;
        }

        #endregion
    }
}
