/*
 * Gives ParameterControl items an XML shape: a ParameterControlArray element with one
 * ParameterControlObject per item. The extension method wraps any sequence in that shape.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ParameterControl))]
    public class ParameterControlList
    {
        [XmlArray("ParameterControlArray"), XmlArrayItem("ParameterControlObject")]
        public List<ParameterControl> ParameterControls = new List<ParameterControl>();
    }

    public static class ParameterControlListExtensions
    {
        /// <summary>
        /// The new list holds the same ParameterControl references as the source. A null sequence
        /// makes the List constructor throw ArgumentNullException.
        /// </summary>
        public static ParameterControlList toParameterControlList(this IEnumerable<ParameterControl> parameterControls)
        {
            return new ParameterControlList { ParameterControls = new List<ParameterControl>(parameterControls) };
        }
    }
}
