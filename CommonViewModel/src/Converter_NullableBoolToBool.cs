/*
 * Bridges bool? and bool bindings. The parameter "invert" swaps which direction applies which
 * mapping; it does not negate anything.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonViewModel
{

    //
    //		Converter_NullableBoolToBool
    //

    public class Converter_NullableBoolToBool : IValueConverter
    {
        // signleton
        private static readonly Converter_NullableBoolToBool _Instance = new Converter_NullableBoolToBool();
        public static Converter_NullableBoolToBool Instance { get { return _Instance; } }


        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With "invert", Convert passes a bool through unchanged and turns anything else,
            // including null, into false.
            if (parameter is string && (string)parameter == "invert")
                return value is bool ? (bool)value : (bool?)false;

            // Without "invert", a null or non-bool value becomes false, so an unset state reads as
            // unchecked.
            bool? nullableB = value as bool?;
            return (nullableB.HasValue && (nullableB.HasValue && nullableB.Value == true));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ConvertBack mirrors Convert. With "invert" it reduces bool? to a plain bool;
            // otherwise it passes a bool through and turns anything else into false.
            if (parameter is string && (string)parameter == "invert")
            {
                bool? nullableB = value as bool?;
                return (nullableB.HasValue && (nullableB.HasValue && nullableB.Value == true));
            }

            return value is bool ? (bool)value : (bool?)false;
        }

        #endregion
    }
}
