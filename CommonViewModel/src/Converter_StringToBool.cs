/*
 * Reads numeric text as a bool, where positive means true, and writes "1" or "0" back. An optional
 * bool parameter selects which state counts as true.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_StringToBool
    //

    public class Converter_StringToBool : IValueConverter
    {
        // signleton
        private static readonly Converter_StringToBool _Instance = new Converter_StringToBool();
        public static Converter_StringToBool Instance { get { return _Instance; } }


        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string srcS = value as string;
            // Null or empty text is false, and non-numeric text throws.
            bool srcB = (srcS != null) && (srcS.Length > 0) && (int.Parse(srcS, culture.NumberFormat) > 0);
            // With a bool parameter, the result says whether the text's truth matches it; "0" with
            // parameter false gives true.
            return (parameter is bool) ? (srcB == (bool)parameter) : srcB;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and non-bool values count as false.
            bool dstB = (value as bool?) == true;
            if (parameter is bool)
                dstB = (dstB == (bool)parameter);

            if (!dstB)
                return "0";
            else
                return "1";
        }

        #endregion

    }
}
