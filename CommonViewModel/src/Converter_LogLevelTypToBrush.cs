/*
 * Picks a brush for an int log level: white for 0, orange for 1, and indian red for any other int,
 * including negative ones.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using System.Globalization;

namespace CommonViewModel
{
    //
    //		Converter_LogLevelTypToBrush
    //
    public class Converter_LogLevelTypToBrush : IValueConverter
    {
        // signleton
        private static readonly Converter_LogLevelTypToBrush _Instance = new Converter_LogLevelTypToBrush();
        public static Converter_LogLevelTypToBrush Instance { get { return _Instance; } }


        #region "// IValueConverter Members" ////////////////////
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Brush brush;

            // A non-int value, including null, falls back to white, the same as level 0.
            if (value is int)
            {
                int logLvlTyp = (int)value;

                // Each call creates a new brush, so bound elements never share a brush instance.
                if (logLvlTyp == 0)
                    brush = new SolidColorBrush(Colors.White);
                else if (logLvlTyp == 1)
                    brush = new SolidColorBrush(Colors.Orange);
                else
                    brush = new SolidColorBrush(Colors.IndianRed);
            }
            else
                brush = new SolidColorBrush(Colors.White);

            return brush;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
        #endregion "// IValueConverter Members" ////////////////////
    }
}
