/*
 * Wraps CombinedParameter items so XmlSerializer writes them as a CombinedParameterArray element
 * holding CombinedParameterObject entries. The extension method builds this wrapper from any
 * sequence.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(CombinedParameter))]
    public class CombinedParameterList
    {
        [XmlArray("CombinedParameterArray"), XmlArrayItem("CombinedParameterObject")]
        public List<CombinedParameter> CombinedParameters = new List<CombinedParameter>();
    }

    public static class CombinedParameterExtensions
    {
        /// <summary>
        /// Copies the items into a new list, so later adds or removes on the source don't change
        /// the wrapper. The CombinedParameter objects themselves are shared.
        /// </summary>
        public static CombinedParameterList toCombinedParameterList(this IEnumerable<CombinedParameter> combinedParameters)
        {
            return new CombinedParameterList { CombinedParameters = new List<CombinedParameter>(combinedParameters) };
        }
    }
}
