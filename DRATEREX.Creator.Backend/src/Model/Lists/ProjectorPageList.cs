/*
 * Holds ProjectorPage objects for XmlSerializer, emitted as ProjectorPageArray with one
 * ProjectorPageObject element per page.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ProjectorPage))]
    public class ProjectorPageList
    {
        [XmlArray("ProjectorPageArray")]
        [XmlArrayItem("ProjectorPageObject")]
        public List<ProjectorPage> Pages = new List<ProjectorPage>();
    }
}
