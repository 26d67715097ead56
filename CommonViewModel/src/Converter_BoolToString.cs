/*
 * Maps a bool to the text "1" or "0", and maps numeric text back to a bool.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_BoolToString
    //

    public class Converter_BoolToString : IValueConverter
    {
        // signleton
        private static readonly Converter_BoolToString _Instance = new Converter_BoolToString();
        public static Converter_BoolToString Instance { get { return _Instance; } }


        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool srcB = false;
            // Anything other than a boxed true, including null and non-bool values, gives "0".
            return ((value is bool) && (((srcB = (bool)value) == true))) ?
                        "1" :
                        "0";
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string srcS = value as string;
            // The text is parsed as an integer and any positive number is true: "2" gives true,
            // while "0", "-1" or an empty string give false. Non-numeric text throws.
            return ((srcS != null) && (srcS.Length > 0) && (int.Parse(srcS, culture.NumberFormat) > 0)) ? true : false;
        }

        #endregion
    }
}
