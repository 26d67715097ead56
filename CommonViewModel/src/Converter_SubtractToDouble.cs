/*
 * Subtracts the parameter from a double source value. The parameter may be a double or text parsed
 * in the binding culture, and the converter works one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //-------------------------------------------------------------
    //
    //    Converter_SubtractToDouble
    //
    //-------------------------------------------------------------
    public class Converter_SubtractToDouble : IValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly Converter_SubtractToDouble _Instance = new Converter_SubtractToDouble();
        public static Converter_SubtractToDouble Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region "// IValueConverter Members" ////////////////////
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-double source, including null, gives 0.0.
            if (!(value is double))
                return 0.0;
            if (parameter is double)
                return (double)value - (double)parameter;
            // 100.0 with parameter "20" gives 80.0; text that does not parse throws.
            if (parameter is string)
                return (double)value - double.Parse((string)parameter, culture.NumberFormat);

            // A null parameter, or one of any other type such as a boxed int, leaves the value
            // unchanged.
            return (double)value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
        #endregion "// IValueConverter Members" ////////////////////

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
