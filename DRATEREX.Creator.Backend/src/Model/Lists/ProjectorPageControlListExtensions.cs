/*
 * Builds a ProjectorPageControlList from a sequence of ProjectorPageControl, copying the items
 * into a new list assigned to Controls.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    public static class ProjectorPageControlListExtensions
    {
        public static ProjectorPageControlList toProjectorPageControlList(this IEnumerable<ProjectorPageControl> controls)
        {
            return new ProjectorPageControlList { Controls = new List<ProjectorPageControl>(controls) };
        }
    }
}
