/*
 * Serializes ProjectorCustomTypeItem entries as a ProjectorCustomTypeItemArray element of
 * ProjectorCustomTypeItemObject children, exposed through CustomTypeItems. The extension method
 * wraps any sequence in this class.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ProjectorCustomTypeItem))]
    public class ProjectorCustomTypeItemList
    {
        [XmlArray("ProjectorCustomTypeItemArray"), XmlArrayItem("ProjectorCustomTypeItemObject")]
        public List<ProjectorCustomTypeItem> CustomTypeItems = new List<ProjectorCustomTypeItem>();
    }

    public static class ProjectorCustomTypeItemListExtensions
    {
        /// <summary>
        /// Copies the sequence into a new list. Each item is the same object as in the source, so
        /// editing an item shows up in both.
        /// </summary>
        public static ProjectorCustomTypeItemList toProjectorCustomTypeItemList(this IEnumerable<ProjectorCustomTypeItem> customTypeItems)
        {
            return new ProjectorCustomTypeItemList { CustomTypeItems = new List<ProjectorCustomTypeItem>(customTypeItems) };
        }
    }
}
