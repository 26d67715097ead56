/*
 * Holds a static table that maps projector commands to ParameterInfo descriptions (category, value
 * type, display name, flags) and answers lookups over it. The Parameters property builds the table
 * lazily on first access. Every query method walks that same dictionary and filters entries either
 * by exact category match or by requiring all requested flag bits. The 3D and lamp predicates
 * never consult the table and report false for every command.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;
using System.Reflection;
using System.Web.Script.Serialization;
using ParameterInfo = DRATEREX.Tools.ParameterInfo;

namespace DRATEREX.Projector.Generic
{    
    public sealed class ProjectorParameters
    {
        /// <summary>
        /// Backing field for Parameters; it stays null until the first read of that property, which
        /// fills it from CreateParameterTable.
        /// </summary>
        static Dictionary<ProjectorCommand, ParameterInfo> _parameters;
        static Dictionary<ProjectorCommand, ParameterInfo> CreateParameterTable()
        {      
             // Built with a collection initializer, so a command listed twice would make Add throw
             // ArgumentException the first time Parameters is read. The power, diagnostic,
             // geometry, mask and color entries share IsPower | IsReadOnly | NoHistory, while the
             // network entries carry only Development.
             return new Dictionary<ProjectorCommand, ParameterInfo>() 
            {
                { ProjectorCommand.Unknown,      new ParameterInfo(ProjectorCommand.Unknown ) },
				{ ProjectorCommand.Discovery,    new ParameterInfo( CommandCategory.System, ProjectorCommand.Discovery, typeof(string),"Discovery",ParameterFlags.ReadWrite) },
                { ProjectorCommand.ShutterState,		new ParameterInfo( CommandCategory.Power, ProjectorCommand.ShutterState,		typeof(bool),"Shutter state",0,1,0, ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory)},
                { ProjectorCommand.PowerState,			new ParameterInfo( CommandCategory.Power, ProjectorCommand.PowerState,			typeof(bool),"Power status",0,1,0 , ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory)},

                { ProjectorCommand.CheckCanHostPlugin,		    new ParameterInfo( CommandCategory.Diagnostics, ProjectorCommand.CheckCanHostPlugin,typeof(bool),"Check Plugin",0,1,0 , ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory)},
                { ProjectorCommand.PluginReceive,	new ParameterInfo( CommandCategory.Diagnostics, ProjectorCommand.PluginReceive,typeof(int),"Check Plugin",0,1,0, ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory)},
                { ProjectorCommand.WarpCustom, new ParameterInfo(CommandCategory.Geometry, ProjectorCommand.WarpCustom, typeof(int),"Warp custom",0,2,0 , ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory)},


                { ProjectorCommand.NetworkMode,	new ParameterInfo( CommandCategory.Network, ProjectorCommand.NetworkMode,	typeof(int),		"Network Mode",	ParameterFlags.Development )},
				{ ProjectorCommand.LanIP,	new ParameterInfo( CommandCategory.Network, ProjectorCommand.LanIP,		typeof(string),	"Network IP",	ParameterFlags.Development )},
				{ ProjectorCommand.LanSubnet,new ParameterInfo(CommandCategory.Network, ProjectorCommand.LanSubnet,	typeof(string),	"Network Subnet",	ParameterFlags.Development )},

    			{ ProjectorCommand.CustomMask, new ParameterInfo(CommandCategory.EdgeBlend, ProjectorCommand.CustomMask, typeof(int), "Mask custom", 0, 2, 0, ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory) },




                { ProjectorCommand.TCGD1Data,		new ParameterInfo(CommandCategory.Color, ProjectorCommand.TCGD1Data,		typeof(float[]),"TCGD1 Data",ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory)},
				{ ProjectorCommand.TCGD2Data,		new ParameterInfo(CommandCategory.Color, ProjectorCommand.TCGD2Data,		typeof(float[]),"TCGD2 Data",ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory)},
				{ ProjectorCommand.MCGDData,		new ParameterInfo(CommandCategory.Color, ProjectorCommand.MCGDData,			typeof(float[]),"MCGD data", ParameterFlags.IsPower | ParameterFlags.IsReadOnly | ParameterFlags.NoHistory)},




           };


        }

        public static List<ProjectorCommand> GetParameters( CommandCategory category )
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (var entry in Parameters)
            {
                // Uses exact equality, so each entry falls into one category. A category with no
                // entries yields an empty list, not null.
                if (entry.Value.Category == category )
                    list.Add(entry.Key);
            }
            return list;
        }
        public static List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (var entry in Parameters)
            {
                // All requested bits must be present, and extra bits are allowed. For example,
                // asking for IsPower | IsReadOnly returns ShutterState and PowerState but not
                // NetworkMode, which has only Development. A zero flags value matches every entry.
                if((entry.Value.Flags & flags) == flags)
                    list.Add(entry.Key);
            }
            return list;
        }
        public static List<ProjectorCommand> GetParameters(Projector projector, ParameterFlags flags)
        {
            List<ProjectorCommand> list = new List<ProjectorCommand>();
            foreach (var entry in Parameters)
            {
                ProjectorCommand parameter = entry.Key;

                // Applies the same all-bits test as GetParameters(ParameterFlags), so both
                // overloads return the same commands for the same flags.
                if ((entry.Value.Flags & flags) == flags)
                    list.Add(entry.Key);
            }
            return list;
        }
        public static List<ParameterInfo> GetParameterInfo(Projector projector, ParameterFlags flags)
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (var entry in Parameters)
            {
                ProjectorCommand parameter = entry.Key;

                // Collects the ParameterInfo values themselves rather than their command keys,
                // filtered by the same all-bits rule.
                if ((entry.Value.Flags & flags) == flags)
                    list.Add(entry.Value);
            }
            return list;
        }
        public static ParameterInfo[] GetParameterInfo( CommandCategory category )
        {
            List<ParameterInfo> list = new List<ParameterInfo>();
            foreach (var entry in Parameters)
            {
                if (entry.Value.Category == category )
                    list.Add(entry.Value);
            }
            // Unlike the other queries, this one returns an array instead of a List.
            return list.ToArray();
        }

        /// <summary>
        /// Returns false for every command without looking at the table; the lamp predicates below
        /// do the same.
        /// </summary>
        public static bool Is3DParameter(ProjectorCommand parameter)
        {
            return false;
        }
        public static bool IsSingleLampParameter( ProjectorCommand parameter)
        {
            return false;
        }
        public static bool IsDualLampParameter (ProjectorCommand parameter)
        {

            return false;
        }
        public static bool IsQuadLampParameter (ProjectorCommand parameter)
        {

            return false;
        }

        public static Dictionary<ProjectorCommand, ParameterInfo> Parameters
        {
            get
            {
                // The first read builds the table. Each later read returns that same dictionary
                // instance, so a caller that edits it changes what every query method sees.
                if (_parameters == null)
                    _parameters = CreateParameterTable();
                return _parameters;
            }
        }
    }
};
