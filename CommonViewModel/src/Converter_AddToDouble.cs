/*
 * WPF value converter that adds a number, given as the binding's string parameter, to a double
 * source value. It converts one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //-------------------------------------------------------------
    //
    //    Converter_AddToDouble
    //
    //-------------------------------------------------------------
    public class Converter_AddToDouble : IValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly Converter_AddToDouble _Instance = new Converter_AddToDouble();
        /// <summary>
        /// One shared instance; the converter keeps no state, so a single object serves every
        /// binding.
        /// </summary>
        public static Converter_AddToDouble Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region "// IValueConverter Members" ////////////////////
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter is parsed with the binding culture; value 10.0 with parameter "2.5"
            // gives 12.5. A non-double value or a non-string parameter gives 0.0, and text that
            // does not parse throws.
            return ((value is double) && (parameter is string)) ?
                    ((double)value + double.Parse((string)parameter, culture.NumberFormat)) :
                    0.0;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // DoNothing leaves the source unchanged when the target is edited.
            return Binding.DoNothing;
        }
        #endregion "// IValueConverter Members" ////////////////////

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
