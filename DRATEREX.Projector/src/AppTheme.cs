using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DRATEREX.Tools
{
    /// <summary>
    /// The visual style file of each application theme, as the programs' visual styler loads it.
    /// </summary>
    public static class AppTheme
    {
        /// <summary>
        /// Writes the theme's style data (the resource of the same name; Internal Green is CelShadedCell)
        /// to a file in the temp folder and returns its path.
        /// </summary>
        public static string GetTheme(AppThemeStyle style)
        {
            string name = style == AppThemeStyle.InternalGreen ? "CelShadedCell" : style.ToString();
            byte[] data = (byte[])Properties.Resource.ResourceManager.GetObject(name, Properties.Resource.Culture);
            string path = Path.Combine(Path.GetTempPath(), "DRATEREX." + name + ".vssf");
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// One entry per theme in value order: its number and its label.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetThemeList()
        {
            return Enum.GetValues(typeof(AppThemeStyle)).Cast<AppThemeStyle>().Distinct()
                .Select(t => new KeyValuePair<int, string>((int)t, (t.GetAttr() as ParamAttr)?.Label ?? t.ToString())).ToList();
        }
    }
}
