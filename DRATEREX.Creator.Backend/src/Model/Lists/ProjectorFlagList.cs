/*
 * Wraps ProjectorFlag items, which serialize as a ProjectorFlagArray element containing
 * ProjectorFlagObject entries. The extension method builds the wrapper from any sequence.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(Projector))]
    public class ProjectorFlagList
    {
        [XmlArray("ProjectorFlagArray"), XmlArrayItem("ProjectorFlagObject")]
        public List<ProjectorFlag> ProjectorFlags = new List<ProjectorFlag>();
    }

    public static class ProjectorFlagListExtensions
    {
        /// <summary>
        /// The new list shares the flag objects with the source, but not the collection itself.
        /// </summary>
        public static ProjectorFlagList toProjectorFlagList(this IEnumerable<ProjectorFlag> projectorFlags)
        {
            return new ProjectorFlagList { ProjectorFlags = new List<ProjectorFlag>(projectorFlags) };
        }
    }
}
