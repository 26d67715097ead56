/*
 * Maps a bound list to Visibility by whether it holds any items. A string parameter of "1"
 * switches to the inverted mode, which shows content only when the list is empty. Collapsed, not
 * Hidden, is used, so the hidden element takes no layout space.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //
    //		Converter_ListCountToVisibility
    //
    public class Converter_ListCountToVisibility : IValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly Converter_ListCountToVisibility _Instance = new Converter_ListCountToVisibility();
        /// <summary>
        /// Neither method touches fields, so one shared instance can serve every binding.
        /// </summary>
        public static Converter_ListCountToVisibility Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region "// IValueConverter Members" ////////////////////
        /// <summary>
        /// Example: a 3-item list gives Visible with no parameter and Collapsed with "1"; an empty
        /// list with "1" gives Visible. Only the exact string "1" inverts, so an int 1 or "true"
        /// takes the normal mode.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parameter "1" inverts, yet a non-IList value hides in both modes: it fails the empty
            // check in one and the non-empty check in the other.
            return parameter is string && (string)parameter == "1" ?
                        (value is IList && ((IList)value).Count <= 0) ? Visibility.Visible : Visibility.Collapsed :
                        (value is IList && ((IList)value).Count > 0) ? Visibility.Visible : Visibility.Collapsed;
        }
        /// <summary>
        /// A visibility has no list to map back to.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // DoNothing leaves the source value unchanged, so a two-way binding never overwrites
            // the list.
            return Binding.DoNothing;
        }
        #endregion "// IValueConverter Members" ////////////////////

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
