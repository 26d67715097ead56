/*
 * Serializes Projector items as a ProjectorArray element of ProjectorObject entries. The extension
 * method wraps a sequence of projectors in this class.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(Projector))]
    public class ProjectorList
    {
        [XmlArray("ProjectorArray"), XmlArrayItem("ProjectorObject")]
        public List<Projector> Projectors = new List<Projector>();
    }

    public static class ProjectorListExtensions
    {
        /// <summary>
        /// Called as toParameterList on a sequence of Projector, and it returns a ProjectorList. It
        /// copies the references into a new list.
        /// </summary>
        public static ProjectorList toParameterList(this IEnumerable<Projector> projectors)
        {
            return new ProjectorList { Projectors = new List<Projector>(projectors) };
        }
    }
}
