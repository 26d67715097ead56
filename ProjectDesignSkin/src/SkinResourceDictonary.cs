/*
 * Maps skin names to a fixed list of XAML resource files and loads those files into resource
 * dictionaries. SkinHlp turns a name into a SkinTyp. AddResourceDictionary appends one skin's
 * colours, images and standard control styles to a given dictionary's merged dictionaries.
 * DictionaryFile lets a dictionary point its Source at a file already merged into the
 * application's resources.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Collections.Generic;

namespace PDSkin
{
    public enum SkinTyp { Default, Delta_DP, Undef };

    public static class SkinHlp
    {
        public static readonly String[] clSkinTypDesc = { "Default", "Delta_DP", "Undefined" };

        /// <summary>
        /// Matches case-insensitively against the descriptions below Undef, so "delta_dp" gives
        /// Delta_DP, while "Undefined" or any unknown text falls back to Default. The name must not
        /// be null, because Equals is called on it.
        /// </summary>
        public static SkinTyp ParseSkinTyp(String name)
        {
            for (int i = 0; i < (int)SkinTyp.Undef; i++)
                if (name.Equals(clSkinTypDesc[i], StringComparison.OrdinalIgnoreCase))
                    return (SkinTyp)i;
            return SkinTyp.Default;
        }
    }

    public enum SkinFileTyp { Skin_Colors, Skin_Images, Std_Ctrl_Styles, Undef };

    public class SkinResourceDictonary : ResourceDictionary
    {
        /// <summary>
        /// Each array is ordered by SkinFileTyp (colours, images, control styles), since
        /// AddResourceDictionary indexes it by those positions. Both skins share the same control
        /// styles file.
        /// </summary>
        public static readonly Collection<KeyValuePair<SkinTyp, String[]>> _lSkinFiles;

        static SkinResourceDictonary()
        {
            _lSkinFiles = new Collection<KeyValuePair<SkinTyp, String[]>>();

            _lSkinFiles.Add(new KeyValuePair<SkinTyp, String[]>(SkinTyp.Default,
                              new String[] { "/ProjectDesignSkin;Component/Default/SkinColors.xaml",
                                             "/ProjectDesignSkin;Component/Default/SkinImages.xaml",
                                             "/ProjectDesignSkin;Component/StdCtrlStyles.xaml" }));
            _lSkinFiles.Add(new KeyValuePair<SkinTyp, String[]>(SkinTyp.Delta_DP,
                              new String[] { "/ProjectDesignSkin;Component/Delta_DP/SkinColors.xaml",
                                             "/ProjectDesignSkin;Component/Delta_DP/SkinImages.xaml",
                                             "/ProjectDesignSkin;Component/StdCtrlStyles.xaml" }));
        }

        /// <summary>
        ///   Dictionary file name with skin resources
        /// </summary>
        public String DictionaryFile
        {
            get => _DictionaryFile;

            set
            {
                // Only the application's existing merged dictionaries are searched. The first one
                // whose Source text contains value, e.g. "Delta_DP/SkinColors.xaml", becomes this
                // dictionary's Source. With no application, no resources or no match, neither
                // Source nor the stored name changes.
                if (_DictionaryFile != value)
                {
                    Collection<ResourceDictionary> tMergedDictionaries = Application.Current?.Resources?.MergedDictionaries; ;
                    if (tMergedDictionaries != null)
                    {
                        Int32 cnt = tMergedDictionaries.Count;
                        for (int i = 0; i < cnt; i++)
                        {
                            Uri tUri = tMergedDictionaries[i].Source;
                            if (tUri != null && tUri.ToString().Contains(value))
                            {
                                base.Source = tUri;
                                _DictionaryFile = value;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Replacing skin at runtime (replacing all skin files in a resource dictonary).
        ///  <paramref name="tSkin"/> Skin type code.
        ///  <paramref name="resDict"/> resource dictionary handle.
        ///  return <c>true</c> if request successful; otherwise, <c>false</c>.
        /// </summary>
        public static Boolean AddResourceDictionary(SkinTyp tSkin, ResourceDictionary resDict)
        {
            if (resDict == null)
                return false;

            int n;
            int m = _lSkinFiles.Count;

            // A linear search for the first entry with the requested key; Undef has no entry, so
            // asking for it returns false.
            for (n = 0; n < m; n++)
                if (_lSkinFiles[n].Key == tSkin)
                    break;

            if (n >= m)
                return false;

            KeyValuePair<SkinTyp, String[]> cVal = _lSkinFiles[n];
            // Runs n = 0, 1, 2 to add all three files as relative URIs after any dictionaries
            // already merged; nothing is removed first.
            for (n = 0; n <= (int)SkinFileTyp.Std_Ctrl_Styles; n++)
                resDict.MergedDictionaries.Add(new ResourceDictionary() { Source = new Uri(cVal.Value[n], UriKind.Relative) });

            return true;
        }
        protected String _DictionaryFile = String.Empty;
    }
}
