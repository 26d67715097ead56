/*
 * Multi-binding converter that gives Visible only when every bound value is Visibility.Visible,
 * and Collapsed otherwise. It converts one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //
    //		MultiConverter_VisibleAll
    //
    public class MultiConverter_VisibleAll : IMultiValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly MultiConverter_VisibleAll _Instance = new MultiConverter_VisibleAll();
        public static MultiConverter_VisibleAll Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region "// IValueConverter Members" ////////////////////
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            int i;
            int cnt = (value != null ? value.Length : 0);

            // A null or empty array gives Collapsed, not a vacuous Visible.
            if (cnt <= 0)
                return Visibility.Collapsed;

            for (i = 0; i < cnt; i++)
            {
                object elemVal = value[i];

                // The loop stops at the first entry that is not a Visibility, such as null, or
                // that is not Visible; i then stays below cnt.
                if (!(elemVal is Visibility))
                    break;

                Visibility visible = (Visibility)elemVal;
                if (visible != Visibility.Visible)
                    break;
            }

            // i equals cnt only when the loop ran to the end. [Visible, Hidden] stops at index 1
            // and gives Collapsed, while [Visible, Visible] gives Visible.
            return (i < cnt) ? Visibility.Collapsed : Visibility.Visible;
        }
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
        #endregion "// IValueConverter Members" ////////////////////

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
