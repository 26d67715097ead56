/*
 * Wraps ParameterText items so they serialize as a ParameterTextArray element of
 * ParameterTextObject entries. The extension method builds the wrapper from any sequence.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ParameterText))]
    public class ParameterTextList
    {
        [XmlArray("ParameterTextArray"), XmlArrayItem("ParameterTextObject")]
        public List<ParameterText> ParameterTexts = new List<ParameterText>();
    }

    public static class ParameterTextListExtensions
    {
        /// <summary>
        /// Copies the references into a new list owned by the wrapper. A null argument throws
        /// ArgumentNullException from the List constructor.
        /// </summary>
        public static ParameterTextList toParameterTextList(this IEnumerable<ParameterText> parameterTexts)
        {
            return new ParameterTextList { ParameterTexts = new List<ParameterText>(parameterTexts) };
        }
    }
}
