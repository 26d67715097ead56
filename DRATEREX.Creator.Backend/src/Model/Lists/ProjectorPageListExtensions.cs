/*
 * Builds a ProjectorPageList from any sequence of ProjectorPage by copying the items into a new
 * Pages list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    public static class ProjectorPageListExtensions
    {
        public static ProjectorPageList toProjectorPageList(this IEnumerable<ProjectorPage> pages)
        {
            return new ProjectorPageList { Pages = new List<ProjectorPage>(pages) };
        }
    }
}
