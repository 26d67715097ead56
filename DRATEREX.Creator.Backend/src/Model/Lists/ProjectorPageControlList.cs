/*
 * Holds ProjectorPageControl objects, serialized as a ProjectorPageControlArray whose items are
 * named ProjectorPageControlObject; the list starts empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(Projector))]
    public class ProjectorPageControlList
    {
        [XmlArray("ProjectorPageControlArray")]
        [XmlArrayItem("ProjectorPageControlObject")]
        public List<ProjectorPageControl> Controls = new List<ProjectorPageControl>();
    }
}
