/*
 * Builds a ProjectorPageConditionList from any sequence of ProjectorPageCondition by copying the
 * items into a new list set as its Conditions.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    public static class ProjectorPageConditionListExtensions
    {
        public static ProjectorPageConditionList toProjectorPageConditionList(this IEnumerable<ProjectorPageCondition> conditions)
        {
            return new ProjectorPageConditionList { Conditions = new List<ProjectorPageCondition>(conditions) };
        }
    }
}
