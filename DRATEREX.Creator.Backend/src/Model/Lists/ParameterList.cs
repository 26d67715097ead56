/*
 * Wraps Parameter objects for XmlSerializer, which writes them as a ParameterArray of
 * ParameterObject elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(Parameter))]
    public class ParameterList
    {
        [XmlArray("ParameterArray")]
        [XmlArrayItem("ParameterObject")]
        public List<Parameter> Parameters = new List<Parameter>();
    }
}
