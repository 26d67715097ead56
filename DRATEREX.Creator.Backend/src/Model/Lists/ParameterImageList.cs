/*
 * Serializes ParameterImage items as a ParameterImageArray element of ParameterImageObject
 * entries. The extension method turns any sequence into this wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model.Lists
{
    [XmlInclude(typeof(ParameterImage))]
    public class ParameterImageList
    {
        [XmlArray("ParameterImageArray"), XmlArrayItem("ParameterImageObject")]
        public List<ParameterImage> ParameterImages = new List<ParameterImage>();
    }

    public static class ParameterImageListExtensions
    {
        /// <summary>
        /// Snapshots the sequence into a fresh list. Changing the source collection afterwards
        /// leaves the wrapper as it was.
        /// </summary>
        public static ParameterImageList toParameterImageList(this IEnumerable<ParameterImage> parameterImages)
        {
            return new ParameterImageList { ParameterImages = new List<ParameterImage>(parameterImages) };
        }
    }
}
