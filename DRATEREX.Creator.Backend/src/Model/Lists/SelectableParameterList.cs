/*
 * Wraps SelectableParameter items so XmlSerializer writes a SelectableParameterArray element
 * holding SelectableParameterObject entries. The extension method produces the wrapper from any
 * sequence.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(SelectableParameter))]
    public class SelectableParameterList
    {
        [XmlArray("SelectableParameterArray"), XmlArrayItem("SelectableParameterObject")]
        public List<SelectableParameter> SelectableParameters = new List<SelectableParameter>();
    }

    public static class SelectableParameterListExtensions
    {
        /// <summary>
        /// Copies the items into a new list. The Selected flags live on the shared objects, so
        /// toggling one is visible through both collections.
        /// </summary>
        public static SelectableParameterList toSelectableParameterList(this IEnumerable<SelectableParameter> selectableParameters)
        {
            return new SelectableParameterList { SelectableParameters = new List<SelectableParameter>(selectableParameters) };
        }
    }
}
