/*
 * Builds a ParameterList from any sequence of Parameter by copying its items into a new list
 * assigned to Parameters.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    public static class ParameterListExtensions
    {
        public static ParameterList toParameterList(this IEnumerable<Parameter> parameters)
        {
            return new ParameterList { Parameters = new List<Parameter>(parameters) };
        }
    }
}
