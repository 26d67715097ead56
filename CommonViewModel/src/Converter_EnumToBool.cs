/*
 * Ties a check-style bool to one enum value passed as the parameter. Convert reports whether the
 * source equals that value. ConvertBack writes that value to the source when the target becomes
 * true.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //-------------------------------------------------------------
    //
    //		Converter_EnumToBool
    //
    //-------------------------------------------------------------
    public class Converter_EnumToBool : IValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // Member Value
        // signleton
        private static readonly Converter_EnumToBool _Instance = new Converter_EnumToBool();
        public static Converter_EnumToBool Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region "// IValueConverter Members" ////////////////////
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Equals compares value and parameter as objects, so the parameter must be the enum
            // value itself, not its name as a string, to ever match. A null value throws.
            return value.Equals(parameter);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a true target writes back. False returns DoNothing, so unchecking one choice
            // does not clear the source.
            return (bool)value ? parameter : Binding.DoNothing;
        }
        #endregion "// IValueConverter Members" ////////////////////

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
