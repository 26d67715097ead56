/*
 * Gives Visible as soon as any bound value is Visibility.Visible, and Collapsed otherwise. It
 * converts one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //
    //		MultiConverter_VisibleOne
    //
    public class MultiConverter_VisibleOne : IMultiValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly MultiConverter_VisibleOne _Instance = new MultiConverter_VisibleOne();
        public static MultiConverter_VisibleOne Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region "// IValueConverter Members" ////////////////////
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            {
                int i;
                // A null or empty array skips the loop and gives Collapsed.
                int cnt = (value != null ? value.Length : 0);

                for (i = 0; i < cnt; i++)
                {
                    object elemVal = value[i];

                    // Entries that are not a Visibility, such as null, are skipped; Hidden counts
                    // the same as Collapsed.
                    if (elemVal is Visibility)
                    {
                        Visibility visible = (Visibility)elemVal;
                        // Returns at the first Visible entry; [Collapsed, Visible] returns at
                        // index 1 without reading further.
                        if (visible == Visibility.Visible)
                            return Visibility.Visible;
                    }
                }

                return Visibility.Collapsed;
            }
        }
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
        #endregion "// IValueConverter Members" ////////////////////

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
