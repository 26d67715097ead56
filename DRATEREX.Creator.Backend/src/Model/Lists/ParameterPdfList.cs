/*
 * Holds ParameterPdf items for XmlSerializer, written as a ParameterPdfArray element with
 * ParameterPdfObject entries. The extension method wraps a sequence in it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ParameterPdf))]
    public class ParameterPdfList
    {
        [XmlArray("ParameterPdfArray"), XmlArrayItem("ParameterPdfObject")]
        public List<ParameterPdf> ParameterPdfs = new List<ParameterPdf>();
    }

    public static class ParameterPdfListExtensions
    {
        /// <summary>
        /// Enumerates the sequence once into a new list. The PDF objects are shared, not cloned.
        /// </summary>
        public static ParameterPdfList toParameterPdfList(this IEnumerable<ParameterPdf> parameterPdfs)
        {
            return new ParameterPdfList { ParameterPdfs = new List<ParameterPdf>(parameterPdfs) };
        }
    }
}
