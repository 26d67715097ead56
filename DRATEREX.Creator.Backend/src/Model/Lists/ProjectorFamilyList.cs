/*
 * Holds ProjectorFamily items for XML as a ProjectorFamilyArray element of ProjectorFamilyObject
 * entries. The extension method below wraps a sequence in it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ProjectorFamily))]
    public class ProjectorFamilyList
    {
        [XmlArray("ProjectorFamilyArray"), XmlArrayItem("ProjectorFamilyObject")]
        public List<ProjectorFamily> ProjectorFamilies = new List<ProjectorFamily>();
    }

    public static class ProjectorFamilyListExtensions
    {
        /// <summary>
        /// Called as toParameterList on a sequence of ProjectorFamily, yet it returns a
        /// ProjectorFamilyList. It copies the items into a new list.
        /// </summary>
        public static ProjectorFamilyList toParameterList(this IEnumerable<ProjectorFamily> projectorFamilies)
        {
            return new ProjectorFamilyList { ProjectorFamilies = new List<ProjectorFamily>(projectorFamilies) };
        }
    }
}
