/*
 * One-way converter that gives true for a positive int and false for anything else.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_IntToBool
    //

    public class Converter_IntToBool : IValueConverter
    {
        // signleton
        private static readonly Converter_IntToBool _Instance = new Converter_IntToBool();
        public static Converter_IntToBool Instance { get { return _Instance; } }


        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Zero, negative numbers, null and non-int values all give false; 1 gives true and 0
            // gives false.
            return (value is int) && ((int)value > 0);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // DoNothing leaves the source untouched.
            return Binding.DoNothing;
        }

        #endregion

    }
}
