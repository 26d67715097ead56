/*
 * Wraps ProjectorCustomType items, held in CustomTypes, so XmlSerializer writes a
 * ProjectorCustomTypeArray element with ProjectorCustomTypeObject entries. The extension method
 * builds it from a sequence.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ProjectorCustomType))]
    public class ProjectorCustomTypeList
    {
        [XmlArray("ProjectorCustomTypeArray"), XmlArrayItem("ProjectorCustomTypeObject")]
        public List<ProjectorCustomType> CustomTypes = new List<ProjectorCustomType>();
    }

    public static class ProjectorCustomTypeListExtensions
    {
        /// <summary>
        /// Materializes the sequence into a fresh list. An empty sequence gives an empty, non-null
        /// CustomTypes.
        /// </summary>
        public static ProjectorCustomTypeList toProjectorCustomTypeList(this IEnumerable<ProjectorCustomType> customTypes)
        {
            return new ProjectorCustomTypeList { CustomTypes = new List<ProjectorCustomType>(customTypes) };
        }
    }
}
