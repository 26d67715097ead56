/*
 * Turns numeric text into a bool. With an int or enum parameter, the result says whether the
 * number equals it; with no such parameter, it says whether the number is positive. It converts
 * one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonViewModel
{
    //
    //		Converter_IntStringToBool
    //

    public class Converter_IntStringToBool : IValueConverter
    {
        // signleton
        private static readonly Converter_IntStringToBool _Instance = new Converter_IntStringToBool();
        public static Converter_IntStringToBool Instance { get { return _Instance; } }


        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string srcStr = value as string;
            // Null or empty text counts as 0, and non-numeric text throws.
            int srcVal = (srcStr != null) && (srcStr.Length > 0) ? int.Parse(srcStr, culture.NumberFormat) : 0;
            // An enum parameter is unboxed as int, which succeeds only for int-based enums; "2"
            // with a member whose value is 2 gives true.
            if ((parameter != null) && (parameter is Enum))
                return srcVal == (int)parameter;
            if ((parameter != null) && (parameter is int))
                return srcVal == (int)parameter;

            // With no usable parameter, "3" gives true, while "0" and "-1" give false.
            return (srcVal > 0);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        #endregion

    }
}
