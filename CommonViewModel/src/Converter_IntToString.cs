/*
 * Formats an int as text in the binding culture and parses text back to an int.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_IntToString
    //

    public class Converter_IntToString : IValueConverter
    {
        // signleton
        private static readonly Converter_IntToString _Instance = new Converter_IntToString();
        public static Converter_IntToString Instance { get { return _Instance; } }


        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-int source, including null, shows as an empty string.
            return value is int ? ((int)value).ToString(culture.NumberFormat) : string.Empty;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = value as string;
            // Null or empty text writes back 0. Text that is not an integer throws from int.Parse.
            return (str != null) && (str.Length > 0) ? int.Parse(str, culture.NumberFormat) : 0;
        }

        #endregion

    }
}
