/*
 * Shows or hides an element depending on whether a bound string is non-empty. The parameter "1"
 * reverses the result, and the converter works one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_StringLengthToVisibility
    //

    public class Converter_StringLengthToVisibility : IValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly Converter_StringLengthToVisibility _Instance = new Converter_StringLengthToVisibility();
        public static Converter_StringLengthToVisibility Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Without "1", non-empty text gives Visible, and null, empty or non-string values give
            // Collapsed. With "1" this flips: "" gives Visible and "abc" gives Collapsed. Text
            // made only of whitespace counts as non-empty.
            return parameter is string && (string)parameter == "1" ?
                        (value is string && !string.IsNullOrEmpty((string)value)) ? Visibility.Collapsed : Visibility.Visible :
                        (value is string && !string.IsNullOrEmpty((string)value)) ? Visibility.Visible : Visibility.Collapsed;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
        #endregion

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
