/*
 * Turns a bound double into a fixed pixel GridLength for grid rows or columns, and turns a pixel
 * GridLength back into its double. The converter keeps no state between calls, so a single shared
 * object is exposed.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonViewModel
{
    //-------------------------------------------------------------
    //
    //    Converter_DoubleToGridLength
    //
    //-------------------------------------------------------------
    public class Converter_DoubleToGridLength : IValueConverter
    {
        #region "// Member Value" ///////////////////////////////////////
        // signleton
        private static readonly Converter_DoubleToGridLength _Instance = new Converter_DoubleToGridLength();
        /// <summary>
        /// Every binding can share this one object because neither method reads or writes fields.
        /// </summary>
        public static Converter_DoubleToGridLength Instance { get { return _Instance; } }

        #endregion "// Member Value" ///////////////////////////////////////


        #region "// Method" /////////////////////////////////////////////////

        #region "// IValueConverter Members" ////////////////////
        /// <summary>
        /// For example, 120.0 gives a 120-pixel length, but the int 120 is not a double and gives 1
        /// pixel; a negative or non-finite double makes the GridLength constructor throw.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The number is passed as a Pixel length; a non-double falls back to 1.0.
            return new GridLength(value is double ? (double)value : 1.0, GridUnitType.Pixel);
        }
        /// <summary>
        /// A column sized 2* comes back as 0.0 rather than 2, so star sizing does not survive a
        /// round trip.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The assignment sits inside the condition; short-circuit && means the cast runs only
            // after the type check passes.
            GridLength gridL;
            // Only a Pixel length gives its value back; Auto, Star or a non-GridLength all write
            // 0.0.
            return (value is GridLength) && ((gridL = (GridLength)value).GridUnitType == GridUnitType.Pixel) ? gridL.Value : 0.0;
        }
        #endregion "// IValueConverter Members" ////////////////////

        #endregion "// Method" ///////////////////////////////////////////////		
    }
}
