/*
 * Gives ProjectorCondition items an XML form: a ProjectorConditionArray element whose children are
 * ProjectorConditionObject entries. The extension method creates this wrapper from any sequence.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(Parameter))]
    public class ProjectorConditionList
    {
        [XmlArray("ProjectorConditionArray"), XmlArrayItem("ProjectorConditionObject")]
        public List<ProjectorCondition> ProjectorConditions = new List<ProjectorCondition>();
    }

    public static class ProjectorConditionListExtensions
    {
        /// <summary>
        /// The result owns its own list, so edits to it or to the source collection don't affect
        /// each other. The condition objects are the same instances.
        /// </summary>
        public static ProjectorConditionList toProjectorConditionList(this IEnumerable<ProjectorCondition> projectorConditions)
        {
            return new ProjectorConditionList { ProjectorConditions = new List<ProjectorCondition>(projectorConditions) };
        }
    }
}
