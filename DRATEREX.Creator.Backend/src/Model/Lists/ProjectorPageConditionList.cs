/*
 * Holds ProjectorPageCondition objects for XmlSerializer as a ProjectorPageConditionArray of
 * ProjectorPageConditionObject items; the list starts empty rather than null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ProjectorPageCondition))]
    public class ProjectorPageConditionList
    {
        [XmlArray("ProjectorPageConditionArray")]
        [XmlArrayItem("ProjectorPageConditionObject")]
        public List<ProjectorPageCondition> Conditions = new List<ProjectorPageCondition>();
    }
}
