/*
 * Maps a bool to Visible or Collapsed and back. The parameter string "invert" flips the mapping in
 * both directions.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_BoolToVisibility
    //

    public class Converter_BoolToVisibility : IValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly Converter_BoolToVisibility _Instance = new Converter_BoolToVisibility();
        public static Converter_BoolToVisibility Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is cast straight to bool, so a null or non-bool source throws. Without
            // "invert", true gives Visible and false gives Collapsed; with "invert", true gives
            // Collapsed.
            return parameter is string && (string)parameter == "invert" ?
                        (bool)value ? Visibility.Collapsed : Visibility.Visible :
                        (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only Visible maps back to true, or to false with "invert"; Hidden is treated the
            // same as Collapsed. The cast requires a Visibility value.
            return parameter is string && (string)parameter == "invert" ?
                        (Visibility)value == System.Windows.Visibility.Visible ? false : true :
                        (Visibility)value == System.Windows.Visibility.Visible ? true : false;
        }
        #endregion

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
