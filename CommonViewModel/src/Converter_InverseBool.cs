/*
 * Negates a bool in both directions, so the binding round-trips.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_InverseBool
    //

    public class Converter_InverseBool : IValueConverter
    {
        // signleton
        private static readonly Converter_InverseBool _Instance = new Converter_InverseBool();
        public static Converter_InverseBool Instance { get { return _Instance; } }


        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and non-bool values give false, not true.
            return (value is bool) && (!(bool)value);
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Uses the same negation as Convert, so a value that goes through both directions
            // comes back unchanged.
            return (value is bool) && (!(bool)value);
        }

        #endregion

    }
}
