using System.Collections.Generic;

namespace DRATEREX.Tools
{
    /// <summary>
    /// Reads the video board's version texts, as the Insight heads report them.
    /// </summary>
    public static class CommonHelper
    {
        /// <summary>
        /// Skips to the first digit, keeps the run of digits and dots and cuts at the second dot: "V29.3.1 build"
        /// gives 29.3. Text with no digit gives 0.
        /// </summary>
        public static decimal GetVideoSoftwareVersion(string videoSoftwareVersion)
        {
            int first = videoSoftwareVersion.IndexOfAny("0123456789".ToCharArray());
            if (first == -1)
                return 0m;
            string ver = videoSoftwareVersion.Substring(first);
            int length = 0;
            while (length < ver.Length && (char.IsNumber(ver[length]) || ver[length] == '.'))
                length++;
            ver = ver.Substring(0, length);
            List<int> dots = new List<int>();
            for (int i = 0; i < ver.Length; i++)
                if (ver[i] == '.')
                    dots.Add(i);
            if (dots.Count > 1)
                ver = ver.Substring(0, dots[1]);
            return System.Convert.ToDecimal(ver, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The first character after "ICP60 Rev " (leading spaces trimmed), or empty when the marker is absent.
        /// </summary>
        public static string GetVideoBoardId(string videoBoardId)
        {
            int index = videoBoardId.IndexOf("ICP60 Rev ");
            if (index < 0)
                return string.Empty;
            return videoBoardId.Remove(0, index + "ICP60 Rev ".Length).TrimStart(' ').Substring(0, 1);
        }
    }
}
